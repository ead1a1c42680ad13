/*
 * Holds the application's global settings in one shared instance, loading every row of the cached
 * global settings data set into typed fields and writing each change back through the data cache.
 * The static constructor builds the instance between two registry state calls, and the private
 * constructor loads the rows before subscribing to the event mediator. Most property setters save
 * the value as text under a fixed setting name, store it in the backing field and publish a change
 * event. Methods marked with EventHandler copy values from those events into the fields without
 * saving them. A refresh of the settings data set reruns the full load, so the names the setters
 * save under and the names the load's switch matches must stay identical.
 */
using System;
using System.Reflection;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Data.GlobalData;
using Torrimex.Navsuite.DataCaching;
using Torrimex.Navsuite.EventMediator;
using Torrimex.Navsuite.EventMediatorInterface;
using Torrimex.Navsuite.EventMediatorPublishableEvents;
using Torrimex.Navsuite.Geo;
using Torrimex.Toolkit.ExceptionManagement;
using Torrimex.Navsuite.SingletonManagement;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.SetupProperties
{
	/// <summary>
	/// One object caches the typed values of every setting the load knows. Readers use the getters.
	/// Writers go through setters that save to the data cache and, for most settings, announce the
	/// change through the event mediator.
	/// </summary>
	public class GlobalProperties
	{
		/// <summary>
		/// Assigned only by the static constructor and never reassigned in this class, so Instance
		/// keeps returning the same object for the life of the application domain.
		/// </summary>
		private static GlobalProperties _Instance;

		/// <summary>
		/// Returns the object built by the static constructor, with no lazy creation here. The
		/// first access to any static member of this class therefore runs the whole settings load.
		/// </summary>
		public static GlobalProperties Instance 
		{
			// Tells the debugger to step over this getter, so stepping into a call to Instance
			// does not stop inside it.
			[System.Diagnostics.DebuggerStepThrough]
			get { return GlobalProperties._Instance; }
		}

		/// <summary>
		/// Runs once per application domain, before the class is first used. If the private
		/// constructor throws, the exit state is never recorded and the runtime reports a
		/// TypeInitializationException on this and every later access to the type.
		/// </summary>
		static GlobalProperties()
		{
			// GetCurrentMethod().DeclaringType resolves to this class, so both registry calls are
			// keyed by GlobalProperties itself and record entry before construction and exit after
			// it.
			SingletonRegistry.SetInstantiationState(MethodBase.GetCurrentMethod().DeclaringType, InstantiationState.EnteringConstructor);
			// Construction loads all settings synchronously, so the registry stays in the entering
			// state for the whole load, including the media server assignments it makes.
			GlobalProperties._Instance = new GlobalProperties();
			SingletonRegistry.SetInstantiationState(MethodBase.GetCurrentMethod().DeclaringType, InstantiationState.ExitingConstructor);
		}

		/// <summary>
		/// Private, so only the static constructor can create the instance.
		/// </summary>
		private GlobalProperties()
		{
			// The load runs before the subscription, so the handlers below are registered only
			// after the fields already hold the stored values rather than the initializer
			// defaults.
			this.Initialize();
			// Registers this object with the mediator. The methods marked with EventHandler
			// attributes are the ones meant to receive the matching event types, including events
			// this class publishes itself.
			EventMediatorFacade.Subscribe(this);
		}

		/// <summary>
		/// Receives the name of a refreshed cached data set and acts only on the global settings
		/// set. Every other name is ignored.
		/// </summary>
		[EventHandler(typeof (CachedDataSetRefreshedEventArgs))]
		private void Instance_CachedDataSetRefreshed(string dataSetName)
		{
			// The comparison is exact and uses the type's FullName, which includes its namespace,
			// so the cache must report the refresh under that exact string or no reload happens.
			if (dataSetName == typeof (NavsuiteGlobalSettings).FullName)
			{
				// Reloads the whole table under the lock. Values saved to the cache elsewhere
				// replace the fields here, and settings with no row keep their current values. The
				// two chart icons are the exception: the load rebuilds them from fixed defaults.
				this.Initialize();
			}
		}

		/// <summary>
		/// The data set fetched by the latest Initialize. It is read only by the load and replaced
		/// on every reload.
		/// </summary>
		private NavsuiteGlobalSettings _NavsuiteGlobalSettings;

		/// <summary>
		/// Load all data from the GlobalSettings table
		/// </summary>
		private void LoadSettingsDataProperties()
		{
			// Initialize takes the same lock before calling this method. Monitor locks are
			// re-entrant, so acquiring it again on the same thread does not block.
			lock(this)
			{
				// Both icon descriptors are recreated before any rows are applied, and the icon
				// and colour cases below modify these fresh objects. If a row is missing, that
				// part falls back to the shape and colour 1 given here, not to the previous value.
				this._ChartingDefaultEventMarkIcon = new IconDescriptor("square", 1);
				this._ChartingDefaultWaypointIcon = new IconDescriptor("circle", 1);
				// Rows are applied in table order, so if two rows share a name the later one wins.
				// A conversion that throws ends the loop, leaves the remaining rows unapplied and
				// propagates out of Initialize, and out of the static constructor on the first
				// load.
				foreach (NavsuiteGlobalSettings.GlobalSettingsRow aGlobalSettingsRow in _NavsuiteGlobalSettings.GlobalSettings.Rows)
				{
					// Setters store the ToString form of each value. Each case therefore parses
					// with Convert, except the string settings, which are cast directly.
					object sValue = aGlobalSettingsRow.SettingValue;
					// Matching is exact and case-sensitive, and names with no case are skipped
					// silently. Every key here must equal the name passed to UpdateSettingsData in
					// the matching setter. Several keys differ from the property names, such as
					// PositionSource for PositionPositionSource and SmartCraftEngines for
					// SmartCraftNumberOfEngines.
					switch (aGlobalSettingsRow.SettingName)
					{
//                      Simulate
						case "SimulateMode":
							// Enumerations are stored as their integer value. The cast does no
							// range check, so an unknown number gives an undefined enum value
							// rather than an error.
							this._SimulateMode = (SimulateModeEnum) Convert.ToInt32(sValue);
							break;
						case "SimulateSpeed":
							// Speeds are stored in meters per second. Setters write
							// InMetersPerSecond, so saving and loading keep the same unit.
							this._SimulateSpeed = Speed.MetersPerSecond(Convert.ToDouble(sValue));
							break;

//						position
						case "PositionBearingMode":
							// The bearing mode, autopilot mode and heading priority all share the
							// BearingMode enumeration and are each stored as its integer.
							this._PositionBearingMode = (BearingMode) Convert.ToInt32(sValue);
							break;
						case "PositionAutopilotMode":
							this._PositionAutopilotMode = (BearingMode)Convert.ToInt32(sValue);
							break;
						case "PositionVariationSource":
							this._PositionVariationSource = (VariationSource) Convert.ToInt32(sValue);
							break;
						case "PositionManualVariation":
							// Angles are stored in radians, matching value.InRad in the setters.
							// For example, a stored 0.1745 becomes Angle.Rad(0.1745), about ten
							// degrees.
							this._PositionManualVariation = Angle.Rad(Convert.ToDouble(sValue));
							break;
						case "PositionMagneticDeviation":
							// A direct cast, so this row's value must already be a string. No
							// parsing is done, and the text is kept exactly as stored.
							this._PositionMagneticDeviation = (string) sValue;
							break;
						case "PositionSource":
							this._PositionPositionSource = (PositionSource) Convert.ToInt32(sValue);
							break;
						case "PositionOffsetNS":
							// Both position offsets are angles in radians, rebuilt the same way as
							// the manual variation.
							this._PositionPositionOffsetNS = Angle.Rad(Convert.ToDouble(sValue));
							break;
						case "PositionOffsetEW":
							this._PositionPositionOffsetEW = Angle.Rad(Convert.ToDouble(sValue));
							break;
						case "PositionGPSSpeedAveraging":
							this._PositionGPSSpeedAveraging = Convert.ToInt32(sValue);
							break;
						case "PositionLowestSatElevation":
							this._PositionLowestSatElevation = Convert.ToInt32(sValue);
							break;
						case "PositionGeodeticDatum":
							this._PositionGeodeticDatum = (string) sValue;
							break;
						case "PositionDGPSBeaconFrequency":
							// The field name is spelled Becon while the key is spelled Beacon. The
							// setter saves under the same Beacon key, so the two stay in step.
							this._PositionDGPSBeconFrequency = Convert.ToInt32(sValue);
							break;
						case "PositionDGPSBeaconBaudRate":
							this._PositionDGPSBeaconBaudRate = Convert.ToInt32(sValue);
							break;
						case "PositionDGPSDifferentialOperation":
							this._PositionDGPSDifferentialOperation = (DifferentialOperation) Convert.ToInt32(sValue);
							break;
						case "PositionDGPSDataTimeout":
							this._PositionDGPSDataTimeout = Convert.ToInt32(sValue);
							break;

//						navigation
						case "NavigationPositionFormat":
							this._NavigationPositionFormat = (PositionFormat)Convert.ToInt32(sValue);
							break;
						case "NavigationPredictorLength":
							this._NavigationPredictorLength = Convert.ToInt32(sValue);
							break;
						case "NavigationLookAhead":
							this._NavigationLookAheadDistance = Convert.ToInt32(sValue);
							break;
						case "NavigationCenterCircle":
							this._NavigationCenterCircleToUpdate = Convert.ToInt32(sValue);
							break;
						case "NavigationAngleDelay":
							this._NavigationAngleDelay = Angle.Rad(Convert.ToDouble(sValue));
							break;
						case "NavigationWaypointArrivalDistance":
							// Distances are stored in meters. For example, a value saved from
							// InMeters as 55.56 is rebuilt here as Distance.Meters(55.56),
							// whatever unit the original Distance was built in.
							this._NavigationWaypointArrivalDistance = Distance.Meters(Convert.ToDouble(sValue));
							break;
						case "NavigationEndOfRoute":
							this._NavigationAtEndOfRoute = (AtEndOfRoute)Convert.ToInt32(sValue);
							break;
						case "NavigationPhantomLoran":
							// Booleans are stored as the ToString form of a bool, True or False.
							// Convert.ToBoolean parses that text back without regard to case.
							_NavigationPhantomLoran = Convert.ToBoolean(sValue);
							break;
						case "NavigationGRI":
							// Parsed as a 16-bit integer to match the short field. A number
							// outside the Int16 range throws and ends the load.
							_NavigationGRIIndex = Convert.ToInt16(sValue);
							break;
						case "NavigationTDs":
							// The TDs are kept as raw text, for example the default 1,2, with no
							// parsing in this class.
							_NavigationTDs = (string)sValue;
							break;
//						charting
						case "ChartDefaultEventMarkIcon":
							// Only the IconID of the descriptor created above changes. Its colour
							// comes from the separate colour row.
							this._ChartingDefaultEventMarkIcon.IconID = (string) sValue;
							break;
						case "ChartDefaultWaypointIcon":
							this._ChartingDefaultWaypointIcon.IconID = (string)sValue;
							break;
						case "ChartDefaultEventMarkColor":
							// Colours are parsed as a byte, so stored values must lie between 0
							// and 255 or the conversion throws.
							this._ChartingDefaultEventMarkIcon.ColorID = Convert.ToByte(sValue);
							break;
						case "ChartDefaultWaypointColor":
							this._ChartingDefaultWaypointIcon.ColorID = Convert.ToByte(sValue);
							break;
						case "ChartSoundWarning":
							this._ChartingSoundWarning = Convert.ToBoolean(sValue);
							break;
						case "ChartHighlightDanger":
							this._ChartingHighlightDanger = Convert.ToBoolean(sValue);
							break;
						case "ChartGuardZoneAngle":
							this._ChartingGuardZoneAngle = Convert.ToInt32(sValue);
							break;
						case "ChartPredictionTime":
							this._ChartingGuardZonePredictionTime = Convert.ToInt32(sValue);
							break;
						case "ChartDeepContour":
							// Depths are stored in meters and rebuilt with Depth.Meters, matching
							// InMeters in the setters, even though some field defaults are given
							// in feet.
							this._ChartingDeepContour = Depth.Meters(Convert.ToDouble(sValue));
							break;
						case "ChartRadarOverscan":
							this._ChartingRadarOverscan = Convert.ToInt32(sValue);
							break;
						case "ChartSafetyContour":
							this._ChartingSafetyContour = Depth.Meters(Convert.ToDouble(sValue));
							break;
//						tracks
						case "TracksRecordVesselTracks":
							this._TracksRecordVesselTracks = Convert.ToBoolean(sValue);
							break;
						case "TracksCrossTrackChange":
							// The key is TracksCrossTrackChange, while the property is
							// TracksCrossTrack. The setter saves under the same longer key.
							this._TracksCrossTrack = Distance.Meters(Convert.ToDouble(sValue));
							break;
						case "TracksDistanceToCreate":
							this._TracksDistanceToCreate = Distance.Meters(Convert.ToDouble(sValue));
							break;
						case "TracksMaxTrackPoints":
							this._TracksMaxTrackPoints = Convert.ToInt32(sValue);
							break;

//						Radar
						case "RadarScannerType":
							// The scanner type is an enum stored as its integer, like the other
							// mode settings.
							this._RadarScannerType = (ScannerType)Convert.ToInt32(sValue);
							break;
						case "RadarAntennaHeight":
							this._RadarAntennaHeight = Distance.Meters(Convert.ToDouble(sValue));
							break;
						case "RadarRangeOffset":
							this._RadarRangeOffset = Convert.ToInt32(sValue);
							break;
						case "RadarOpenArrayParkingAngle":
							this._RadarOpenArrayParkingAngle = Angle.Rad(Convert.ToDouble(sValue));
							break;
						case "RadarPowerOnAction":
							this._RadarPowerOnAction = (PowerOnAction) Convert.ToInt32(sValue);
							break;
						case "RadarOverscan":
							this._RadarOverscan = Convert.ToInt32(sValue);
							break;
						case "RadarTargetStretchMinRadius":
							this._RadarTargetStretchMinRadius = Convert.ToInt32(sValue);
							break;
						case "RadarTargetPixelStretchSize":
							this._RadarTargetPixelStretchSize = Convert.ToInt32(sValue);
							break;
						case "RadarTargetStretchEnabled":
							this._RadarTargetStretchEnabled = Convert.ToBoolean(sValue);
							break;
						case "RadarTargetStretchThreshold":
							this._RadarTargetStretchSignalThreshold = Convert.ToInt32(sValue);
							break;
						case "RadarSweepTimeInMS":
							this._RadarSweepTimeInMS = Convert.ToInt32(sValue);
							break;
						case "RadarMaxTargetsNumber":
							this._RadarMaxTargetsNumber = Convert.ToInt32(sValue);
							break;
						case "RadarTargetsHistoryLengthInSec":
							this._RadarTargetsHistoryLengthInSec = Convert.ToInt32(sValue);
							break;
						case "RadarZeroAzimuth" :
							this._RadarZeroAzimuth = Convert.ToInt32(sValue);
							break;
                        //						Sounder
						case "SounderRecieveFilter":
							// The Recieve spelling is part of the key and the enum name. The
							// setter uses the same spelling, so correcting it in only one place
							// would stop the value loading.
							this._SounderRecieveFilter = (SounderRecieveFilterEnum)Convert.ToInt32(sValue);
							break;
						case "SounderKeelOffset":
							this._SounderKeelOffset = Depth.Meters(Convert.ToDouble(sValue));
							break;
						case "SounderWaterTemperatureOffset":
							this._SounderWaterTemperatureOffset = Convert.ToDouble(sValue);
							break;
						case "SounderWaterTemperatureFilter":
							this._SounderWaterTemperatureFilter = Convert.ToDouble(sValue);
							break;
						case "SounderSpeedOffset":
							this._SounderSpeedOffset = Speed.MetersPerSecond(Convert.ToDouble(sValue));
							break;
						case "SounderSpeedFilter":
							this._SounderSpeedFilter = Speed.MetersPerSecond(Convert.ToDouble(sValue));
							break;
//						SmartCraft
						case "SmartcraftData":
							// This key is spelled Smartcraft with a lower-case c. The
							// SmartCraftData setter uses the same spelling, and the case-sensitive
							// switch depends on it.
							this._SmartCraftData = Convert.ToBoolean(sValue);
							break;
						case "SmartCraftEngines":
							this._SmartCraftNumberOfEngines = Convert.ToInt32(sValue);
							break;
						case "SmartCraftSpeedInput":
							this._SmartCraftSpeedInput = (SpeedInput)Convert.ToInt32(sValue);
							break;
						case "SmartCraftTankCalibration":
							this._SmartCraftTankCalibration = Convert.ToInt32(sValue);
							break;
						case "SmartCraftTrimCalibration":
							this._SmartCraftTrimCalibration = Convert.ToInt32(sValue);
							break;
						case "SmartCraftSteeringAngle":
							this._SmartCraftSteeringAngle = Convert.ToInt32(sValue);
							break;
//						Entertainment
						case "EntertainmentMusicVolume":
							this._EntertainmentMusicVolume = Convert.ToInt32(sValue);
							break;
						case "EntertainmentVideoVolume":
							this._EntertainmentVideoVolume = Convert.ToInt32(sValue);
							break;
						case "EntertainmentCDVolume":
							this._EntertainmentCDVolume = Convert.ToInt32(sValue);
							break;
						case "EntertainmentDVDVolume":
							this._EntertainmentDVDVolume = Convert.ToInt32(sValue);
							break;
						case "EntertainmentWMABitrate":
							this._EntertainmentWMABitrate = (RecordCDBitRateSetting)Convert.ToInt32(sValue);
							break;
						case "EntertainmentEjectCD":
							this._EntertainmentEjectCD = Convert.ToBoolean(sValue);
							break;
						case "EntertainmentMusicLocation":
							this._EntertainmentMusicLibraryLocation = (string) sValue;
							// A location starting with two backslashes is treated as a UNC path
							// whose host becomes the media server. Local paths leave the server
							// unchanged.
							if(this._EntertainmentMusicLibraryLocation.StartsWith("\\\\"))
							{
								// Splitting on backslash leaves two empty leading parts. For a
								// path such as \\server1\music, the parts are two empty strings,
								// then server1, then music, so index 2 holds the host.
								string[] parts = this._EntertainmentMusicLibraryLocation.Split(new char[] {'\\'});
								// The length check keeps index 2 in range. A value of just two
								// backslashes still passes it and assigns an empty host name.
								if(parts.Length > 2)
								{
									string server = parts[2];
									// The media server is set during the load itself, so every
									// reload points it at the host of the stored location again.
									MediaServerAvailabilityHandler.Instance.MediaServer = server;
								}
							}
							break;
						case "EntertainmentVideoLocation":
							this._EntertainmentVideoLibraryLocation = (string) sValue;
							if(this._EntertainmentVideoLibraryLocation.StartsWith("\\\\"))
							{
								string[] parts = this._EntertainmentVideoLibraryLocation.Split(new char[] {'\\'});
								if(parts.Length > 2)
								{
									string server = parts[2];
									// The music and video locations share the one MediaServer
									// property, so whichever of the two rows comes later in the
									// table decides the server after a load.
									MediaServerAvailabilityHandler.Instance.MediaServer = server;
								}
							}
							break;
//						Installation
						case "InstallationAdminPIN":
							this._InstallationAdminPIN = (string) sValue;
							break;
						case "InstallationInstallerPIN":
							this._InstallationInstallerPIN = (string) sValue;
							break;
						case "InstallationMaster":
							this._InstallationMaster = (string) sValue;
							break;
						case "InstallationNMEABaudRate":
							this._InstallationNMEABaudRate = Convert.ToInt32(sValue);
							break;
//						Vessel Statistics
						case "VesselStatisticsCruisingSpeed":
							this._VesselStatisticsCruisingSpeed = Speed.MetersPerSecond(Convert.ToDouble(sValue));
							break;
						case "VesselStatisticsDraft":
							this._VesselStatisticsDraft = Depth.Meters(Convert.ToDouble(sValue));
							break;
						case "VesselStatisticsLength":
							this._VesselStatisticsLength = Convert.ToInt32(sValue);
							break;
						case "VesselStatisticsBeam":
							this._VesselStatisticsBeam = Convert.ToInt32(sValue);
							break;
//						System
						case "SystemDateFormat":
							this._SystemDateFormat = (string) sValue;
							break;
						case "SystemTimeZone":
							this._SystemTimeZone = (string) sValue;
							break;
						case "SystemSoftwareVersion":
							this._SystemSoftwareVersion = (string) sValue;
							break;
//						Fuel
						case "FuelEngines":
							this._FuelNumberOfEngines = Convert.ToInt32(sValue);
							break;
						case "FuelPortEngineFlowDamping":
							this._FuelPortEngineFlowDamping = Convert.ToInt32(sValue);
							break;
						case "FuelStarboardEngineFlowDamping":
							this._FuelStarboardEngineFlowDamping = Convert.ToInt32(sValue);
							break;
						case "FuelDualTanks":
							this._FuelDualTanks = Convert.ToBoolean(sValue);
							break;
						case "FuelPortTankSize":
							this._FuelPortTankSize = Convert.ToInt32(sValue);
							break;
						case "FuelPortTankRemaining":
							this._FuelPortTankSetRemaining = Convert.ToInt32(sValue);
							break;
						case "FuelPortTankLowAlarm":
							this._FuelPortTankAlarm = Convert.ToInt32(sValue);
							break;
						case "FuelStarboardTankSize":
							this._FuelStarboardTankSize = Convert.ToInt32(sValue);
							break;
						case "FuelStarboardTankRemaining":
							this._FuelStarboardTankSetRemaining = Convert.ToInt32(sValue);
							break;
						case "FuelStarboardTankLowAlarm":
							this._FuelStarboardTankAlarm = Convert.ToInt32(sValue);
							break;
                        // This case is grouped with the fuel settings but feeds the heading
                        // priority. The HeadingPriority setter saves under the same
                        // HeadingPriorityMode key.
                        case "HeadingPriorityMode":
							this._HeadingPriority = (BearingMode)Convert.ToInt32(sValue);
							break;
//                      AIS
						case "AISLostShipAlarmOn":
							_AISLostShipAlarmOn = Convert.ToBoolean(sValue);
							break;
						case "AISSimulationOn":
							_AISSimulationOn = Convert.ToBoolean(sValue);
							break;
						case "AISEnabled":
							_AISEnabled = Convert.ToBoolean(sValue);
							break;
						case "AISMMSI":
							// The identifier is parsed as an unsigned 32-bit integer, so negative
							// or larger numbers throw and end the load.
							_AISMMSI = Convert.ToUInt32(sValue);
							break;
						case "AISTCPAMin":
							_AISTCPAMin = Convert.ToInt32(sValue);
							break;
						case "AISCPAMin":
							// CPA and proximity values are plain doubles used as loaded. Their
							// field initializers hold meters, taken from InMeters.
							_AISCPAMin = Convert.ToDouble(sValue);
							break;
						case "AISDangerousShipAlarm":
							_AISDangerousShipAlarm = Convert.ToBoolean(sValue);
							break;
						case "AISProximityAlarmOn":
							_AISProximityAlarmOn = Convert.ToBoolean(sValue);
							break;
						case "AISProximityRadius":
							_AISProximityRadius = Convert.ToDouble(sValue);
							break;
					}
				}
			}
		}

		/// <summary>
		/// Update the database with the specified global setting
		/// </summary>
		/// <param name="settingName"></param>
		/// <param name="settingValue"></param>
		private void UpdateSettingsData(string settingName, object settingValue)
		{
			// Saves one setting through the data cache as a name and text pair. Because the value
			// goes through ToString, enums must be cast to int first and composite types reduced
			// to one number, in the unit the load expects.
			try
			{
				// ToString runs inside the try, so a null value throws here and is handled the
				// same way as a failed write.
				DataCache.Instance.AccessDataCache(new UpdateNavsuiteGlobalSettings(settingName, settingValue.ToString()));
			}
			catch (Exception anException)
			{
			    // Failures are published and swallowed, so the calling setter still updates its
			    // field and publishes its event. Memory and storage can then differ until a reload
			    // reads the stored value back.
			    ExceptionManager.Publish(anException);
			}
		}

		/// <summary>
		/// Public, so callers can force a reload from the cache. The fetch and the load both run
		/// under the same lock.
		/// </summary>
		public void Initialize()
		{
			lock(this)
			{
				// The as cast gives null if the cache returns a different type. The load would
				// then throw when it reads the GlobalSettings table.
				this._NavsuiteGlobalSettings = DataCache.Instance.GetDataSet(typeof (NavsuiteGlobalSettings)) as NavsuiteGlobalSettings;
				this.LoadSettingsDataProperties();
			}
		}

		#region Properties
		/// <summary>
		/// These initializers are the values used until a matching row is loaded. They stay in
		/// force for any setting the table does not contain.
		/// </summary>
		private string _SystemDateFormat = "MM/dd/yy";
		private VariationSource _PositionVariationSource = VariationSource.FromPosition;
		/// <summary>
		/// No initializer, so this holds the enum's zero value until a row sets it.
		/// </summary>
		private BearingMode _PositionBearingMode;
		private BearingMode _PositionAutopilotMode = BearingMode.Magnetic;
		private BearingMode _HeadingPriority = BearingMode.True;
		private Angle _PositionManualVariation = Angle.Zero;
		private string _PositionMagneticDeviation = "0";
		private PositionSource _PositionPositionSource = PositionSource.GPS;
		private Angle _PositionPositionOffsetNS = Angle.Zero;
		private Angle _PositionPositionOffsetEW = Angle.Zero;
		private int _PositionGPSSpeedAveraging = 2;
		private int _PositionLowestSatElevation = 5;
		private string _PositionGeodeticDatum = "WGS84";
		/// <summary>
		/// Several numeric settings have no initializer and read zero until a row is loaded.
		/// </summary>
		private int _PositionDGPSBeconFrequency;
		private int _PositionDGPSBeaconBaudRate;
		private DifferentialOperation _PositionDGPSDifferentialOperation = DifferentialOperation.WAAS;
		private int _PositionDGPSDataTimeout = 1;
		private SimulateModeEnum _SimulateMode = SimulateModeEnum.Off;
		private Speed _SimulateSpeed = Speed.Knots(10);
		private PositionFormat _NavigationPositionFormat = PositionFormat.Lat_Lon;
		private int _NavigationPredictorLength = 10;
		private int _NavigationLookAheadDistance = 75;
		private int _NavigationCenterCircleToUpdate = 20;
		private Angle _NavigationAngleDelay = Angle.Deg(10);
		private Distance _NavigationWaypointArrivalDistance = Distance.NM(0.03);
		private AtEndOfRoute _NavigationAtEndOfRoute = AtEndOfRoute.Leg;
		private bool _NavigationPhantomLoran;
		private short _NavigationGRIIndex = 14;
		private string _NavigationTDs = "1,2";
		/// <summary>
		/// These are created by the load rather than here, so they are null only until the first
		/// load, which the constructor runs.
		/// </summary>
		private IconDescriptor _ChartingDefaultEventMarkIcon;
		private IconDescriptor _ChartingDefaultWaypointIcon;
		private bool _ChartingSoundWarning = true;
		private bool _ChartingHighlightDanger = true;
		private int _ChartingGuardZoneAngle = 15;
		private int _ChartingGuardZonePredictionTime = 5;
		private Depth _ChartingDeepContour = Depth.Feet(45);
		private int _ChartingRadarOverscan = 120;
		private bool _AISEnabled;
		private bool _AISSimulationOn;
		private int _AISTCPAMin = 2;
		/// <summary>
		/// The AIS distances are kept as plain doubles in meters rather than as Distance values,
		/// unlike the other distance settings.
		/// </summary>
		private double _AISCPAMin = Distance.NM(0.5).InMeters;
		private double _AISProximityRadius = Distance.NM(1).InMeters;
		private bool _AISDangerousShipAlarm;
		private bool _AISProximityAlarmOn;
		private bool _AISLostShipAlarmOn;
		private uint _AISMMSI;
		private int _EntertainmentMusicVolume = 100;
		private int _EntertainmentVideoVolume = 100;
		private int _EntertainmentCDVolume = 100;
		private int _EntertainmentDVDVolume = 100;
		private RecordCDBitRateSetting _EntertainmentWMABitrate = RecordCDBitRateSetting.k192500;
		private bool _EntertainmentEjectCD = true;
		private string _EntertainmentMusicLibraryLocation = String.Empty;
		private string _EntertainmentVideoLibraryLocation = String.Empty;
		private bool _TracksRecordVesselTracks = true;
		private Distance _TracksCrossTrack = Distance.Meters(10);
		private Distance _TracksDistanceToCreate = Distance.NM(0.1);
		/// <summary>
		/// A public field, not a property. The load has no row for it, and no setter saves it or
		/// publishes an event, so changes to it exist only in memory.
		/// </summary>
		public Distance TracksMinDistance = Distance.Meters(10);
		private int _TracksMaxTrackPoints = 2000;
		private int _RadarSweepTimeInMS = 2000;
		private int _RadarMaxTargetsNumber = 10;
		private int _RadarTargetsHistoryLengthInSec = 180;
		private ScannerType _RadarScannerType = ScannerType.Bicone12;
		private Distance _RadarAntennaHeight = Distance.Meters(4);
		private int _RadarRangeOffset;
		private Angle _RadarOpenArrayParkingAngle = Angle.Zero;
		private PowerOnAction _RadarPowerOnAction = PowerOnAction.StandBy;
		private int _RadarOverscan = 100;
		private int _RadarTargetStretchMinRadius;
		private int _RadarTargetPixelStretchSize = 3;
		private bool _RadarTargetStretchEnabled;
		private int _RadarTargetStretchSignalThreshold = 15;
		private SounderRecieveFilterEnum _SounderRecieveFilter = SounderRecieveFilterEnum.NoFilter;
		private Depth _SounderKeelOffset = Depth.Zero;
		private double _SounderWaterTemperatureOffset;
		private double _SounderWaterTemperatureFilter = 2;
		private Speed _SounderSpeedOffset = Speed.Knots(0);
		private Speed _SounderSpeedFilter = Speed.Knots(2);
		private bool _SmartCraftData;
		private int _SmartCraftNumberOfEngines = 1;
		private SpeedInput _SmartCraftSpeedInput = SpeedInput.GPS;
		private int _SmartCraftTankCalibration;
		private int _SmartCraftTrimCalibration;
		private int _SmartCraftSteeringAngle;
		private string _InstallationAdminPIN = String.Empty;
		private string _InstallationInstallerPIN = String.Empty;
		private string _InstallationMaster = String.Empty;
		private int _InstallationNMEABaudRate = 4800;
		private Speed _VesselStatisticsCruisingSpeed = Speed.Knots(10);
		private Depth _VesselStatisticsDraft = Depth.Feet(6);
		private int _VesselStatisticsLength;
		private int _VesselStatisticsBeam;
		private Depth _ChartingSafetyContour = Depth.Feet(15);
		private string _SystemTimeZone = String.Empty;
		private string _SystemSoftwareVersion = String.Empty;
		private int _FuelNumberOfEngines;
		private int _FuelPortEngineFlowDamping = 5;
		private int _FuelStarboardEngineFlowDamping = 5;
		private bool _FuelDualTanks;
		private int _FuelPortTankSize = 1000; 
		private int _FuelPortTankSetRemaining;
		private int _FuelPortTankAlarm;
		private int _FuelStarboardTankSize = 1000;
		private int _FuelStarboardTankSetRemaining;
		private int _FuelStarboardTankAlarm;
		private int _RadarZeroAzimuth;

        /// <summary>
        /// Getter and setter for the date format used 
        /// to display date in the UI.
        /// </summary>
		public string SystemDateFormat
		{
			get{ return this._SystemDateFormat;}
			set
			{
				// Setters follow one order: save, update the field, then publish. Because the
				// field changes before publishing, a subscriber that reads the getter while
				// handling the event already sees the new value.
				this.UpdateSettingsData("SystemDateFormat", value);
				this._SystemDateFormat = value;
				EventMediatorFacade.Publish(new SystemDateFormatChangedEventArgs(value));
			}
		}

		/// <summary>
		/// Subscribe to SystemDateFormatChanged events
		/// </summary>
		/// <param name="dateFormat"></param>
		[EventHandler(typeof(SystemDateFormatChangedEventArgs))]
		private void OnSystemDateFormatChanged(string dateFormat)
		{
			// Handlers like this one only copy the event's value into the field and do not save
			// it. A change that arrives by event lasts across a reload only if its sender also
			// saved it.
			_SystemDateFormat = dateFormat;
		}

		public VariationSource PositionVariationSource
		{
			get{return this._PositionVariationSource;}
			set
			{
				// Enum settings are cast to int before saving, so the stored text is a number that
				// the load can pass to Convert.ToInt32.
				this.UpdateSettingsData("PositionVariationSource", (int) value);
				this._PositionVariationSource = value;
                EventMediatorFacade.Publish(new PositionVariationSourceChangedEventArgs(this._PositionVariationSource));
			}
		}
		[EventHandler(typeof(PositionVariationSourceChangedEventArgs))]
		private void OnPositionVariationSourceChanged(VariationSource newVariationSource)
		{
			// Copies a published variation source into the field. The value is not saved here.
			_PositionVariationSource = newVariationSource;
		}

		public BearingMode PositionBearingMode
		{
			get{return this._PositionBearingMode;}
			set
			{
				this.UpdateSettingsData("PositionBearingMode", (int) value);
				this._PositionBearingMode = value;
                EventMediatorFacade.Publish(new PositionBearingModeChangedEventArgs(this._PositionBearingMode));
			}
		}
		public BearingMode PositionAutopilotMode
		{
			get{return this._PositionAutopilotMode;}
			set
			{
				this.UpdateSettingsData("PositionAutopilotMode", (int) value);
				this._PositionAutopilotMode = value;
				EventMediatorFacade.Publish(new PositionAutopilotModeChangedEventArgs(this._PositionAutopilotMode));
			}
		}

		/// <summary>
		/// Listen for the InstallationHeadingPriorityChanged messages
		/// and update our internal property.
		/// </summary>
		/// <param name="newHeadingPriority"></param>
		[EventHandler(typeof(InstallationHeadingPriorityChangedEventArgs))]
		private void OnHeadingPriorityChanged(BearingMode newHeadingPriority)
		{
			// Listens to the same event type that the HeadingPriority setter publishes, so the
			// field follows that event whether this class or another publisher raises it.
			this._HeadingPriority = newHeadingPriority;
		}

		/// <summary>
		/// Getter and setter for the heading priority setting
		/// </summary>
		public BearingMode HeadingPriority
		{
			get { return _HeadingPriority; }
			set 
			{ 
				// Saved under HeadingPriorityMode, the key the load matches for this field.
				this.UpdateSettingsData("HeadingPriorityMode", (int) value);
				this._HeadingPriority = value;
				EventMediatorFacade.Publish(new InstallationHeadingPriorityChangedEventArgs(this._HeadingPriority));
			}
		}

		[EventHandler(typeof(PositionBearingModeChangedEventArgs))]
		private void OnPositionBearingModeChanged(BearingMode newMode)
		{
			// Copies a published bearing mode into the field, keeping this object in step with
			// that event.
			this._PositionBearingMode = newMode;
		}
		[EventHandler(typeof(PositionAutopilotModeChangedEventArgs))]
		private void OnPositionAutopilotModeChanged(BearingMode newMode)
		{
			this._PositionAutopilotMode = newMode;
		}

		public Angle PositionManualVariation
		{
			get{ return this._PositionManualVariation;}
			set
			{
				// Saved in radians, the unit the load passes to Angle.Rad.
				this.UpdateSettingsData("PositionManualVariation", value.InRad);
				this._PositionManualVariation = value;
                EventMediatorFacade.Publish(new PositionManualVariationChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(PositionManualVariationChangedEventArgs))]
		private void OnPositionManualVariationChanged(Angle newAngle)
		{
			_PositionManualVariation = newAngle;
		}

		public string PositionMagneticDeviation
		{
			get{return this._PositionMagneticDeviation;}
			set
			{
				// This setter saves and stores the value but publishes no event. Other components
				// learn of the change only by reading the getter.
				this.UpdateSettingsData("PositionMagneticDeviation", value);
				this._PositionMagneticDeviation = value;
			}
		}

		public PositionSource PositionPositionSource
		{
			get{return this._PositionPositionSource;}
			set
			{
				// Saved as PositionSource, not under the property name. This class has no handler
				// for the published event, so the field changes only through this setter or a
				// reload.
				this.UpdateSettingsData("PositionSource", (int) value);
				this._PositionPositionSource = value;
				EventMediatorFacade.Publish(new PositionSourceChangedEventArgs(value));
			}
		}

		public int PositionGPSSpeedAveraging
		{
			get {return this._PositionGPSSpeedAveraging;}
			set 
			{
				// Saved as a plain integer. The handler below copies published values into the
				// field without saving them.
				this.UpdateSettingsData("PositionGPSSpeedAveraging", value);
				this._PositionGPSSpeedAveraging = value;
                EventMediatorFacade.Publish(new PositionGPSSpeedAveragingChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(PositionGPSSpeedAveragingChangedEventArgs))]
		private void OnPositionGPSSpeedAveragingChanged(int newSpeed)
		{
			this._PositionGPSSpeedAveraging = newSpeed;
		}

		public int PositionLowestSatElevation
		{
			get {return this._PositionLowestSatElevation;}
			set 
			{
				this.UpdateSettingsData("PositionLowestSatElevation", value);
				this._PositionLowestSatElevation = value;
                EventMediatorFacade.Publish(new PositionLowestSatElevationChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(PositionLowestSatElevationChangedEventArgs))]
		private void OnPositionLowestSatElevationChanged(int newElevation)
		{
			this._PositionLowestSatElevation = newElevation;
		}

		public string PositionGeodeticDatum
		{
			get {return this._PositionGeodeticDatum;}
			set 
			{
				this.UpdateSettingsData("PositionGeodeticDatum", value);
				// The datum is saved as text. This class has no handler for its event, so only
				// this setter or a reload changes the field.
				this._PositionGeodeticDatum = value;
                EventMediatorFacade.Publish(new PositionGeodeticDatumChangedEventArgs(value));
			}
		}

		public int PositionDGPSBeconFrequency
		{
			get {return this._PositionDGPSBeconFrequency;}
			set 
			{
				// Saved under the Beacon spelling that the load matches, although the property and
				// field use Becon.
				this.UpdateSettingsData("PositionDGPSBeaconFrequency", value);
				this._PositionDGPSBeconFrequency = value;
				EventMediatorFacade.Publish(new PositionDGPSBeconFrequencyChangedEventArgs(value));
			}
		}
		public int PositionDGPSBeaconBaudRate
		{
			get {return this._PositionDGPSBeaconBaudRate;}
			set 
			{
				this.UpdateSettingsData("PositionDGPSBeaconBaudRate", value);
				this._PositionDGPSBeaconBaudRate = value;
				EventMediatorFacade.Publish(new PositionDGPSBeaconBaudRateChangedEventArgs(value));
			}
		}
		public DifferentialOperation PositionDGPSDifferentialOperation
		{
			get{ return this._PositionDGPSDifferentialOperation;}
			set
			{
				// Cast to int before saving, like every other enum setting, so the load can parse
				// it.
				this.UpdateSettingsData("PositionDGPSDifferentialOperation", (int) value);
				this._PositionDGPSDifferentialOperation = value;
				EventMediatorFacade.Publish(new PositionDGPSDifferentialOperationChangedEventArgs(value));
			}
		}

		public int PositionDGPSDataTimeout
		{
			get {return this._PositionDGPSDataTimeout;}
			set 
			{
				// Like the other DGPS settings, this has no handler in this class, so published
				// changes from elsewhere do not reach the field.
				this.UpdateSettingsData("PositionDGPSDataTimeout", value);
				this._PositionDGPSDataTimeout = value;
				EventMediatorFacade.Publish(new PositionDGPSDataTimeoutChangedEventArgs(value));
			}
		}

		public SimulateModeEnum SimulateMode
		{
			get{return this._SimulateMode;}
			set
			{
				// The simulate mode is saved as its integer value and also updated from its own
				// event by the handler below.
				this.UpdateSettingsData("SimulateMode", (int) value);
				this._SimulateMode = value;
                EventMediatorFacade.Publish(new SimulateModeChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(SimulateModeChangedEventArgs))]
		private void OnSimulateModeChanged(SimulateModeEnum newSimulateMode)
		{
			_SimulateMode = newSimulateMode;
		}

		public Speed SimulateSpeed
		{
			get {return this._SimulateSpeed;}
			set 
			{
				// Saved in meters per second, the unit the load passes to Speed.MetersPerSecond.
				this.UpdateSettingsData("SimulateSpeed", value.InMetersPerSecond);
				this._SimulateSpeed = value;
                EventMediatorFacade.Publish(new SimulateSpeedChangedEventArgs(this._SimulateSpeed));
			}
		}
		[EventHandler(typeof(SimulateSpeedChangedEventArgs))]
		private void OnSimulateSpeedChanged(Speed newSpeed)
		{
			_SimulateSpeed = newSpeed;
		}

		public PositionFormat NavigationPositionFormat
		{
			get{return this._NavigationPositionFormat;}
			set
			{
				// The position format is an enum saved as its integer, like the other mode
				// settings.
				this.UpdateSettingsData("NavigationPositionFormat", (int) value);
				this._NavigationPositionFormat = value;
				EventMediatorFacade.Publish(new NavigationPositionFormatChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(NavigationPositionFormatChangedEventArgs))]
		private void OnNavigationPositionFormatChanged(PositionFormat newFormat)
		{
			_NavigationPositionFormat = newFormat;
		}
		public int NavigationPredictorLength
		{
			get{return this._NavigationPredictorLength;}
			set
			{
				this.UpdateSettingsData("NavigationPredictorLength", value);
				this._NavigationPredictorLength = value;
				EventMediatorFacade.Publish(new NavigationPredictorLengthChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(NavigationPredictorLengthChangedEventArgs))]
		private void OnNavigationPredictorLengthChanged(int newLength)
		{
			_NavigationPredictorLength=newLength;
		}

		public int NavigationLookAheadDistance
		{
			get {return this._NavigationLookAheadDistance;}
			set 
			{
				// Saved under NavigationLookAhead, which differs from the property name. The load
				// matches this shorter key.
				this.UpdateSettingsData("NavigationLookAhead", value);
				this._NavigationLookAheadDistance = value;
                EventMediatorFacade.Publish(new NavigationLookAheadDistanceChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(NavigationLookAheadDistanceChangedEventArgs))]
		private void OnNavigationLookAheadDistanceChanged(int newDistance)
		{
			_NavigationLookAheadDistance=newDistance;
		}

		public int NavigationCenterCircleToUpdate
		{
			get {return this._NavigationCenterCircleToUpdate;}
			set 
			{
				// Saved under NavigationCenterCircle, the shorter key the load matches for this
				// field.
				this.UpdateSettingsData("NavigationCenterCircle", value);
				this._NavigationCenterCircleToUpdate = value;
                EventMediatorFacade.Publish(new NavigationCenterCircleToUpdateChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(NavigationCenterCircleToUpdateChangedEventArgs))]
		private void OnNavigationCentreCircleChanged(int newCircle)
		{
			_NavigationCenterCircleToUpdate=newCircle;
		}

		public Angle NavigationAngleDelay
		{
			get {return this._NavigationAngleDelay;}
			set 
			{
				// Saved in radians, the same unit as every other angle setting.
				this.UpdateSettingsData("NavigationAngleDelay", value.InRad);
				this._NavigationAngleDelay = value;
                EventMediatorFacade.Publish(new NavigationAngleDelayChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(NavigationAngleDelayChangedEventArgs))]
		private void OnNavigationAngleDelayChanged(Angle newAngle)
		{
			_NavigationAngleDelay=newAngle;
		}

		public Distance NavigationWaypointArrivalDistance
		{
			get {return this._NavigationWaypointArrivalDistance;}
			set 
			{
				// Saved in meters whatever unit the Distance was built from, so the load can
				// rebuild it with Distance.Meters.
				this.UpdateSettingsData("NavigationWaypointArrivalDistance", value.InMeters);
				this._NavigationWaypointArrivalDistance = value;
                EventMediatorFacade.Publish(new NavigationWaypointArrivalDistanceChangedEventArgs(this._NavigationWaypointArrivalDistance));
			}
		}
		[EventHandler(typeof(NavigationWaypointArrivalDistanceChangedEventArgs))]
		private void OnNavigationWaypointArrivalDistanceChanged(Distance newDistance)
		{
			_NavigationWaypointArrivalDistance=newDistance;
		}

		public AtEndOfRoute NavigationAtEndOfRoute
		{
			get {return this._NavigationAtEndOfRoute;}
			set 
			{
				// Saved under NavigationEndOfRoute. The published event type has a different name
				// from the property, and the handler below listens for that same type.
				this.UpdateSettingsData("NavigationEndOfRoute", (int) value);
				this._NavigationAtEndOfRoute = value;
				EventMediatorFacade.Publish(new NavigationKeepNavigatingAtEndOfRouteChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(NavigationKeepNavigatingAtEndOfRouteChangedEventArgs))]
		private void NavigationAtEndOfRouteChanged(AtEndOfRoute newEndOfRoute)
		{
			_NavigationAtEndOfRoute=newEndOfRoute;
		}

		/// <summary>
		/// Getter and Setter for Phantom Loran state.  Also raises
		/// NavigationPhantomLoranChangedEventArgs when setting the variable.
		/// </summary>
		public bool NavigationPhantomLoran
		{
			get { return _NavigationPhantomLoran; }
			set 
			{ 
				// Saved as the text True or False, which the load parses with Convert.ToBoolean.
				this.UpdateSettingsData("NavigationPhantomLoran", value);
				_NavigationPhantomLoran = value;
				EventMediatorFacade.Publish(new NavigationPhantomLoranChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(NavigationPhantomLoranChangedEventArgs))]
		private void NavigationPhantomLoranChanged(bool enabled)
		{
			_NavigationPhantomLoran=enabled;
		}

		/// <summary>
		/// Getter and Setter for the index of the GRI.
		/// </summary>
		public short NavigationGRIIndex
		{
			get { return _NavigationGRIIndex; }
			set 
			{ 
				// The value is saved before the comparison, so storage is written even when
				// nothing changes. The field update and the event happen only when the index
				// differs.
				this.UpdateSettingsData("NavigationGRI", value);

				// For example, setting 14 while the field already holds 14 writes the row but
				// publishes nothing.
				if(_NavigationGRIIndex != value)
				{
					_NavigationGRIIndex = value;
					EventMediatorFacade.Publish(new NavigationGRIChangedEventArgs(value));
				}
			}
		}
		[EventHandler(typeof(NavigationGRIChangedEventArgs))]
		private void NavigationGRIChanged(short newIndex)
		{
			_NavigationGRIIndex=newIndex;
		}

		/// <summary>
		/// Getter and setter for Loran TDs (Secondary Transmitters)
		/// </summary>
		public string NavigationTDs
		{
			get { return _NavigationTDs; }
			set 
			{ 
				// Saved under NavigationTDs and published as the same raw text.
				UpdateSettingsData("NavigationTDs", value);
				_NavigationTDs = value;
				EventMediatorFacade.Publish(new NavigationTDsChangedEventArgs(value));
			}
		}

		/// <summary>
		/// Subscribe to Loran TDs (Secondary Transmitters) Change events
		/// </summary>
		[EventHandler(typeof(NavigationTDsChangedEventArgs))]
		private void NavigationTDsChanged(string newTDs)
		{
			_NavigationTDs = newTDs;
		}

		/// <summary>
		/// Getter and Setter for the Default event icon.
		/// </summary>
		public IconDescriptor ChartingDefaultEventMarkIcon
		{
			get { return _ChartingDefaultEventMarkIcon;}
			set 
			{
				// The descriptor is saved as two rows, one for the icon ID and one for the colour
				// byte, which the load reassembles on a fresh descriptor. Each call handles its
				// own exception, so if the first write fails the second is still attempted.
				this.UpdateSettingsData("ChartDefaultEventMarkIcon", value.IconID);
				this.UpdateSettingsData("ChartDefaultEventMarkColor", value.ColorID);
				this._ChartingDefaultEventMarkIcon = value;
				EventMediatorFacade.Publish(new ChartingDefaultEventMarkIconChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(ChartingDefaultEventMarkIconChangedEventArgs))]
		private void OnChartingDefaultEventIconChanged(IconDescriptor newIcon)
		{
			_ChartingDefaultEventMarkIcon=newIcon;
		}

		/// <summary>
		/// Getter and Setter for the Default waypoint icon.
		/// </summary>
		public IconDescriptor ChartingDefaultWaypointIcon
		{
			get { return _ChartingDefaultWaypointIcon;}
			set 
			{
				// The waypoint icon is split into two rows in the same way as the event mark icon,
				// under the ChartDefaultWaypoint keys the load matches.
				this.UpdateSettingsData("ChartDefaultWaypointIcon", value.IconID);
				this.UpdateSettingsData("ChartDefaultWaypointColor", value.ColorID);
				this._ChartingDefaultWaypointIcon = value;
				EventMediatorFacade.Publish(new ChartingDefaultWaypointIconChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(ChartingDefaultWaypointIconChangedEventArgs))]
		private void OnChartingDefaultWaypointIconChanged(IconDescriptor newIcon)
		{
			_ChartingDefaultWaypointIcon = newIcon;
		}

		public bool ChartingSoundWarning
		{
			get{ return this._ChartingSoundWarning;}
			set
			{
				// Charting keys use the shorter Chart prefix, which the load matches, while the
				// properties use Charting.
				this.UpdateSettingsData("ChartSoundWarning", value);
				this._ChartingSoundWarning = value;
				EventMediatorFacade.Publish(new ChartingSoundWarningChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(ChartingSoundWarningChangedEventArgs))]
		private void OnChartingSoundWarningChanged(bool newState)
		{
			_ChartingSoundWarning = newState;
		}

		public bool ChartingHighlightDanger
		{
			get{return this._ChartingHighlightDanger;}
			set
			{
				this.UpdateSettingsData("ChartHighlightDanger", value);
				this._ChartingHighlightDanger = value;
				EventMediatorFacade.Publish(new ChartingHighlightDangerChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(ChartingHighlightDangerChangedEventArgs))]
		private void OnChartingHighlightDangerChanged(bool newState)
		{
			_ChartingHighlightDanger = newState;
		}

		public int ChartingGuardZoneAngle
		{
			get { return this._ChartingGuardZoneAngle;}
			set 
			{ 
				// Saved under ChartGuardZoneAngle as a plain integer.
				this.UpdateSettingsData("ChartGuardZoneAngle", value);
				this._ChartingGuardZoneAngle = value;
				EventMediatorFacade.Publish(new ChartingGuardZoneAngleChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(ChartingGuardZoneAngleChangedEventArgs))]
		private void OnChartingGaurdZoneAngleChanged(int newAngle)
		{
			_ChartingGuardZoneAngle = newAngle;
		}

		public int ChartingGuardZonePredictionTime
		{
			get { return this._ChartingGuardZonePredictionTime;}
			set 
			{
			    // Saved under ChartPredictionTime, the key the load reads for this field.
			    UpdateSettingsData("ChartPredictionTime", value);
			    _ChartingGuardZonePredictionTime = value;
				EventMediatorFacade.Publish(new ChartingGuardZonePredictionTimeChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(ChartingGuardZonePredictionTimeChangedEventArgs))]
		private void OnChartingGaurdZonePredictionTimeChanged(int newTime)
		{
			_ChartingGuardZonePredictionTime = newTime;
		}

		public Depth ChartingDeepContour
		{
			get {return this._ChartingDeepContour;}
			set
			{
				// Saved in meters, the unit the load passes to Depth.Meters.
				this.UpdateSettingsData("ChartDeepContour", value.InMeters);
				this._ChartingDeepContour = value;
				EventMediatorFacade.Publish(new ChartingDeepContourChangedEventArgs(value));
			}

		}
		[EventHandler(typeof(ChartingDeepContourChangedEventArgs))]
		private void OnChartingDeepContourChanged(Depth newDepth)
		{
			_ChartingDeepContour=newDepth;
		}

		public int ChartingRadarOverscan
		{
			get { return _ChartingRadarOverscan; }
			set 
			{ 
				// This class has no handler for this event, so the field changes only through this
				// setter or a reload.
				UpdateSettingsData("ChartRadarOverscan", value);
				_ChartingRadarOverscan = value;
				EventMediatorFacade.Publish(new ChartingRadarOverscanChangedEventArgs(value));
			}
		}

        #region [ARCS-AIS] Common AIS
        [EventHandler(typeof(AISEnabledChangedEventArgs))]
        private void OnAISEnabledChanged(bool _value) { _AISEnabled = _value; }
        public bool AISEnabled
        {
            get { return _AISEnabled; }
            set
            {
                // The AIS setters return early when the value is unchanged, so repeated
                // assignments neither write to storage nor publish.
                if (value == _AISEnabled)
                    return;
                UpdateSettingsData("AISEnabled", value);
                _AISEnabled = value;
                EventMediatorFacade.Publish(new AISEnabledChangedEventArgs(value));
            }
        }

        [EventHandler(typeof(AISSimulateChangedEventArgs))]
        private void OnAISSimulateChanged(bool _value) { _AISSimulationOn = _value; }
        public bool AISSimulationOn
        {
            get { return _AISSimulationOn; }
            set
            {
                if (value == _AISSimulationOn)
                    return;
                UpdateSettingsData("AISSimulationOn", value);
                _AISSimulationOn = value;
                EventMediatorFacade.Publish(new AISSimulateChangedEventArgs(value));
            }
        }

        [EventHandler(typeof(AISMMSIChangedEventArgs))]
        private void OnAISMMSIChanged(uint _value) 
        {
            _AISMMSI = _value;
        }
        public uint AISMMSI
        {
            get { return _AISMMSI; }
            set
            {
                if (value == _AISMMSI)
                    return;
                // Saved as the decimal text of the unsigned value, which the load parses with
                // Convert.ToUInt32.
                UpdateSettingsData("AISMMSI", value);
                _AISMMSI = value;
				EventMediatorFacade.Publish(new AISMMSIChangedEventArgs(value));
            }
        }

        [EventHandler(typeof(AISTCPAMinChangedEventArgs))]
        private void OnAISTCPAMinChanged(int _value) {  _AISTCPAMin = _value; }
        public int AISTCPAMin
        {
            get { return _AISTCPAMin; }
            set
            {
                if (value == _AISTCPAMin)
                    return;
                UpdateSettingsData("AISTCPAMin", value);
                _AISTCPAMin = value;
				EventMediatorFacade.Publish(new AISTCPAMinChangedEventArgs(value));
            }
        }

        [EventHandler(typeof(AISCPAMinChangedEventArgs))]
        private void OnAISCPAMinChanged(double _value) { _AISCPAMin = _value; }
        public double AISCPAMin
        {
            get { return _AISCPAMin; }
            set
            {
                // The early return uses exact double equality, so a value that differs only by
                // rounding counts as a change and is saved.
                if (value == _AISCPAMin)
                    return;
                UpdateSettingsData("AISCPAMin", value);
                _AISCPAMin = value;
				EventMediatorFacade.Publish(new AISCPAMinChangedEventArgs(value));
            }
        }

        [EventHandler(typeof(AISProximityRadiusChangedEventArgs))]
        private void OnAISProximityRadiusChanged(double _value) { _AISProximityRadius = _value; }
        public double AISProximityRadius
        {
            get { return _AISProximityRadius; }
            set
            {
                if (value == _AISProximityRadius)
                    return;
                UpdateSettingsData("AISProximityRadius", value);
                _AISProximityRadius = value;
				EventMediatorFacade.Publish(new AISProximityRadiusChangedEventArgs(value));
            }
        }

        [EventHandler(typeof(AISLostShipAlarmOnChangedEventArgs))]
        private void OnAISLostShipAlarmChanged(bool _value) { _AISLostShipAlarmOn = _value; }
        public bool AISLostShipAlarmOn
        {
            get { return _AISLostShipAlarmOn; }
            set
            {
                if (value == _AISLostShipAlarmOn)
                    return;
                UpdateSettingsData("AISLostShipAlarmOn", value);
                _AISLostShipAlarmOn = value;
				EventMediatorFacade.Publish(new AISLostShipAlarmOnChangedEventArgs(value));
            }
        }
        [EventHandler(typeof(AISDangerousShipAlarmChangedEventArgs))]
        private void OnAISDangerousShipAlarmChanged(bool _value) { _AISDangerousShipAlarm = _value; }
        public bool AISDangerousShipAlarm
        {
            get { return _AISDangerousShipAlarm; }
            set
            {
                if (value == _AISDangerousShipAlarm)
                    return;
                UpdateSettingsData("AISDangerousShipAlarm", value);
                _AISDangerousShipAlarm = value;
				EventMediatorFacade.Publish(new AISDangerousShipAlarmChangedEventArgs(value));
            }
        }


        [EventHandler(typeof(AISProximityAlarmOnChangedEventArgs))]
        private void OnAISProximityAlarmOnChanged(bool _value) { _AISProximityAlarmOn = _value; }
        public bool AISProximityAlarmOn
        {
            get { return _AISProximityAlarmOn; }
            set
            {
                if (value == _AISProximityAlarmOn)
                    return;
                UpdateSettingsData("AISProximityAlarmOn", value);
                _AISProximityAlarmOn = value;
				EventMediatorFacade.Publish(new AISProximityAlarmOnChangedEventArgs(value));
            }
        }
        #endregion
        #region [ARCS-AIS] Entertainment
		public int EntertainmentMusicVolume
		{
			get { return _EntertainmentMusicVolume; }
			set 
			{
			    // The entertainment setters wrap all three steps in a try, so an exception from
			    // publishing is logged through ExceptionManager instead of reaching the caller.
			    // The field may then already hold the new value before subscribers have been told.
			    try
			    {
			        UpdateSettingsData("EntertainmentMusicVolume", value);
			        _EntertainmentMusicVolume = value;
			        EventMediatorFacade.Publish(new EntertainmentMusicVolumeChangedEventArgs(value));
			    }
			    catch (Exception ex)
			    {
			        ExceptionManager.Publish(ex);
			    }
			}
		}

		[EventHandler(typeof(EntertainmentMusicVolumeChangedEventArgs))]
		private void OnEntertainmentMusicVolumeChanged(int newVolume)
		{
			_EntertainmentMusicVolume=newVolume;
		}

		public int EntertainmentVideoVolume
		{
			get { return _EntertainmentVideoVolume; }
			set 
			{ 
			    try
			    {
			        // Same guarded order as the music volume: save, store, publish, with any
			        // exception logged rather than thrown.
			        UpdateSettingsData("EntertainmentVideoVolume", value);
			        _EntertainmentVideoVolume = value;
			        EventMediatorFacade.Publish(new EntertainmentVideoVolumeChangedEventArgs(value));
			    }
			    catch (Exception ex)
			    {
			        ExceptionManager.Publish(ex);
			    }
			}
		}

		[EventHandler(typeof(EntertainmentVideoVolumeChangedEventArgs))]
		private void OnEntertainmentVideoVolumeChanged(int newVolume)
		{
			_EntertainmentVideoVolume = newVolume;
		}

		public int EntertainmentCDVolume
		{
			get { return _EntertainmentCDVolume; }
			set 
			{ 
			    try
			    {
			        UpdateSettingsData("EntertainmentCDVolume", value);
			        _EntertainmentCDVolume = value;
			        EventMediatorFacade.Publish(new EntertainmentCDVolumeChangedEventArgs(value));
			    }
			    catch (Exception ex)
			    {
			        ExceptionManager.Publish(ex);
			    }
			}
		}
		[EventHandler(typeof(EntertainmentCDVolumeChangedEventArgs))]
		private void OnEntertainmentCDVolumeChanged(int newVolume)
		{
			_EntertainmentCDVolume = newVolume;
		}

		public int EntertainmentDVDVolume
		{
			get { return _EntertainmentDVDVolume; }
			set 
			{ 
			    try
			    {
			        UpdateSettingsData("EntertainmentDVDVolume", value);
			        _EntertainmentDVDVolume = value;
			        EventMediatorFacade.Publish(new EntertainmentDVDVolumeChangedEventArgs(value));
			    }
			    catch (Exception ex)
			    {
			        ExceptionManager.Publish(ex);
			    }
			}
		}

		[EventHandler(typeof(EntertainmentDVDVolumeChangedEventArgs))]
		private void OnEntertainmentDVDVolumeChanged(int newVolume)
		{
			_EntertainmentDVDVolume = newVolume;
		}

		public RecordCDBitRateSetting EntertainmentWMABitrate
		{
			get { return _EntertainmentWMABitrate; }
			set 
			{ 
			    try
			    {
			        // The bitrate enum is saved as its integer inside the guarded block.
			        UpdateSettingsData("EntertainmentWMABitrate", (int) value);
			        _EntertainmentWMABitrate = value;
			        EventMediatorFacade.Publish(new EntertainmentWMABitrateChangedEventArgs(value));
			    }
			    catch (Exception ex)
			    {
			        ExceptionManager.Publish(ex);
			    }
			}
		}
		[EventHandler(typeof(EntertainmentWMABitrateChangedEventArgs))]
		private void OnEntertainmentWMABitrateChanged(RecordCDBitRateSetting newBitRate)
		{
			_EntertainmentWMABitrate = newBitRate;
		}

		public bool EntertainmentEjectCD
		{
			get { return _EntertainmentEjectCD;}
			set 
			{ 
			    try
			    {
			        // Saved as True or False inside the same guarded block as the volumes.
			        UpdateSettingsData("EntertainmentEjectCD", value);
			        _EntertainmentEjectCD = value;
			        EventMediatorFacade.Publish(new EntertainmentEjectCDChangedEventArgs(value));
			    }
			    catch (Exception ex)
			    {
			        ExceptionManager.Publish(ex);
			    }
			}
		}
		[EventHandler(typeof(EntertainmentEjectCDChangedEventArgs))]
		private void OnEntertainmentEjectCDChanged(bool newState)
		{
			_EntertainmentEjectCD = newState;
		}

		public string EntertainmentMusicLibraryLocation
		{
			get { return _EntertainmentMusicLibraryLocation; }
			set 
			{ 
				try
				{
					UpdateSettingsData("EntertainmentMusicLocation", value);
					_EntertainmentMusicLibraryLocation= value;

					// As in the load, a UNC path's host becomes the media server before the event
					// is published. A null value is saved as a failed write and stored, then
					// StartsWith throws. The catch logs it, and no event is published.
					if(_EntertainmentMusicLibraryLocation.StartsWith("\\\\"))
					{
						string[] parts = _EntertainmentMusicLibraryLocation.Split(new char[] {'\\'});
						if(parts.Length > 2)
						{
							string server = parts[2];
							MediaServerAvailabilityHandler.Instance.MediaServer = server;
						}
					}

					EventMediatorFacade.Publish(new MusicLibraryChangedEventArgs(value));
				}
				catch(Exception ex)
				{
					ExceptionManager.Publish(ex);
				}
			}
		}
		[EventHandler(typeof(MusicLibraryChangedEventArgs))]
		private void OnMusicLibraryLocationChanged(string newMusicLocation)
		{
			// Null or empty locations from events are ignored, so an event cannot clear the field,
			// though the setter can. This handler also leaves the media server alone.
			if(newMusicLocation!=null && newMusicLocation != String.Empty)
			{
				_EntertainmentMusicLibraryLocation=newMusicLocation;
			}
		}

		public string EntertainmentVideoLibraryLocation
		{
			get { return _EntertainmentVideoLibraryLocation; }
			set 
			{ 
				try
				{
					UpdateSettingsData("EntertainmentVideoLocation", value);
					_EntertainmentVideoLibraryLocation = value;

					// As in the music setter, a UNC path sets the media server before the broadcast.
					if(_EntertainmentVideoLibraryLocation.StartsWith("\\\\"))
					{
						string[] parts = _EntertainmentVideoLibraryLocation.Split(new char[] {'\\'});
						if(parts.Length > 2)
						{
							string server = parts[2];
							MediaServerAvailabilityHandler.Instance.MediaServer = server;
						}
					}

					EventMediatorFacade.Publish(new VideoLibraryChangedEventArgs(value));
				}
				catch(Exception ex)
				{
					ExceptionManager.Publish(ex);
				}
			}
		}
		[EventHandler(typeof(VideoLibraryChangedEventArgs))]
		private void OnVideoLibraryLocationChanged(string newVideoLocation)
		{
			// Uses the same null and empty filter as the music handler, so an event never clears
			// the stored video location.
			if(newVideoLocation!=null && newVideoLocation != String.Empty)
			{
				_EntertainmentVideoLibraryLocation = newVideoLocation;
			}
		}
        #endregion
        #region [ARCS-NAV] Tracks
        public bool TracksRecordVesselTracks
		{
			get { return _TracksRecordVesselTracks;}
			set 
			{ 
				// Saved as True or False under TracksRecordVesselTracks, the key the load matches.
				UpdateSettingsData("TracksRecordVesselTracks", value);
				_TracksRecordVesselTracks = value;
				EventMediatorFacade.Publish(new TracksRecordVesselTracksChangedEventArgs(value));
			}
		}

		/// <summary>
		/// Subscribe to Record Vessel Tracks Change events
		/// </summary>
		[EventHandler(typeof(TracksRecordVesselTracksChangedEventArgs))]
		private void OnTracksRecordVesselTracksChanged(bool newState)
		{
			_TracksRecordVesselTracks = newState;
		}

		public Distance TracksCrossTrack
		{
			get { return _TracksCrossTrack; }
			set 
			{ 
				// Saved in meters under TracksCrossTrackChange, the longer key the load matches.
				UpdateSettingsData("TracksCrossTrackChange", value.InMeters);
				_TracksCrossTrack = value;
				EventMediatorFacade.Publish(new TracksCrossTrackChangedEventArgs(value));
			}
		}

		/// <summary>
		/// Subscribe to CrossTrack events
		/// </summary>
		/// <param name="newDistance"></param>
		[EventHandler(typeof(TracksCrossTrackChangedEventArgs))]
		private void OnTracksCrossTrackChanged (Distance newDistance)
		{
			_TracksCrossTrack = newDistance;
		}

		public Distance TracksDistanceToCreate
		{
			get { return _TracksDistanceToCreate; }
			set 
			{ 
				// Saved in meters whatever unit the Distance was built from.
				UpdateSettingsData("TracksDistanceToCreate", value.InMeters);
				_TracksDistanceToCreate = value;
				EventMediatorFacade.Publish(new TracksDistanceToCreateChangedEventArgs(value));
			}
		}

		/// <summary>
		/// Subscribe to DistanceToCreate events
		/// </summary>
		/// <param name="newDistance"></param>
		[EventHandler(typeof(TracksDistanceToCreateChangedEventArgs))]
		private void OnTracksDistanceToCreateChanged(Distance newDistance)
		{
			_TracksDistanceToCreate = newDistance;
		}

		public int TracksMaxTrackPoints
		{
			get { return _TracksMaxTrackPoints; }
			set 
			{ 
				// The track point limit is saved and published as a plain integer.
				UpdateSettingsData("TracksMaxTrackPoints", value);
				_TracksMaxTrackPoints = value;
                EventMediatorFacade.Publish(new TracksMaxTrackPointsChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(TracksMaxTrackPointsChangedEventArgs))]
		private void OnTracksMaxTrackPointsChanged(int newValue)
		{
			_TracksMaxTrackPoints=newValue;
		}
        #endregion
        #region [ARCS-NAV] Radar
        public int RadarSweepTimeInMS
		{
			get {return this._RadarSweepTimeInMS;}
			set
			{
				// The sweep time is saved in milliseconds as a plain integer, as its name and key
				// state.
				this.UpdateSettingsData("RadarSweepTimeInMS", value);
				this._RadarSweepTimeInMS = value;
                EventMediatorFacade.Publish(new RadarSweepTimeInMSChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(RadarSweepTimeInMSChangedEventArgs))]
		private void OnRadarSweepTimeInMSChanged(int time)
		{
			_RadarSweepTimeInMS=time;
		}

		public int RadarMaxTargetsNumber
		{
			get {return this._RadarMaxTargetsNumber;}
			set
			{
				this.UpdateSettingsData("RadarMaxTargetsNumber", value);
				this._RadarMaxTargetsNumber = value;
				EventMediatorFacade.Publish(new RadarMaxTargetsNumberChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(RadarMaxTargetsNumberChangedEventArgs))]
		private void OnRadarTargetsMaxNumberChanged(int max) { _RadarMaxTargetsNumber = max; }

		public int RadarTargetsHistoryLengthInSec
		{
			get {return this._RadarTargetsHistoryLengthInSec;}
			set
			{
				this.UpdateSettingsData("RadarTargetsHistoryLengthInSec", value);
				this._RadarTargetsHistoryLengthInSec = value;
				EventMediatorFacade.Publish(new RadarTargetsHistoryLengthChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(RadarTargetsHistoryLengthChangedEventArgs))]
		private void OnRadarHistoryLengthChanged(int length) { _RadarTargetsHistoryLengthInSec = length; }

		public ScannerType RadarScannerType
		{
			get { return _RadarScannerType; }
			set 
			{ 
				// This class has no handler for the scanner type event, so the field follows only
				// this setter or a reload.
				UpdateSettingsData("RadarScannerType", (int) value);
				_RadarScannerType = value;
				EventMediatorFacade.Publish(new RadarScannerTypeChangedEventArgs(value));
			}
		}

		public Distance RadarAntennaHeight
		{
			get { return  _RadarAntennaHeight; }
			set 
			{ 
				// Saved in meters, the unit the load passes to Distance.Meters.
				UpdateSettingsData("RadarAntennaHeight", value.InMeters);
				_RadarAntennaHeight = value;
				EventMediatorFacade.Publish(new RadarAntennaHeightChangedEventArgs(value));
			}
		}

		[EventHandler(typeof(RadarAntennaHeightChangedEventArgs))]
		private void OnRadarAntennaHeightChanged(Distance newHeight)
		{
			_RadarAntennaHeight=newHeight;
		}

		public int RadarRangeOffset
		{
			get { return _RadarRangeOffset; }
			set 
			{ 
				UpdateSettingsData("RadarRangeOffset", value);
				_RadarRangeOffset = value;
				EventMediatorFacade.Publish(new RadarRangeOffsetChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(RadarRangeOffsetChangedEventArgs))]
		private void OnRadarRangeOffsetChanged(int newOffset)
		{
			_RadarRangeOffset=newOffset;
		}

		public Angle RadarOpenArrayParkingAngle
		{
			get { return _RadarOpenArrayParkingAngle; }
			set 
			{ 
				// Saved in radians, like every other angle setting.
				UpdateSettingsData("RadarOpenArrayParkingAngle", value.InRad);
				_RadarOpenArrayParkingAngle = value;
				EventMediatorFacade.Publish(new RadarOpenArrayParkingAngleChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(RadarOpenArrayParkingAngleChangedEventArgs))]
		private void OnRadarOpenArrayParkingAngleChanged(Angle newAngle)
		{
			_RadarOpenArrayParkingAngle=newAngle;
		}

		public PowerOnAction RadarPowerOnAction
		{
			get { return _RadarPowerOnAction; }
			set { 
				UpdateSettingsData("RadarPowerOnAction", (int) value);
				_RadarPowerOnAction = value;
				EventMediatorFacade.Publish(new RadarPowerOnActionChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(RadarPowerOnActionChangedEventArgs))]
		private void OnRadarPowerOnActionChanged(PowerOnAction newAction)
		{
			_RadarPowerOnAction=newAction;
		}

		public int RadarOverscan
		{
			get { return _RadarOverscan; }
			set 
			{ 
				// RadarOverscan and ChartingRadarOverscan are separate settings with separate keys
				// and fields.
				UpdateSettingsData("RadarOverscan", value);
				_RadarOverscan = value;
				EventMediatorFacade.Publish(new RadarOverscanChangedEventArgs(value));
			}
		}

		public int RadarTargetStretchMinRadius
		{
			get { return this._RadarTargetStretchMinRadius;}
			set 
			{
				// The four target-stretch properties have no handlers in this class. Each changes
				// only through its own setter or a reload.
				this.UpdateSettingsData("RadarTargetStretchMinRadius", value);
				this._RadarTargetStretchMinRadius = value;
				EventMediatorFacade.Publish(new RadarTargetStretchMinRadiusChangedEventArgs(value));
			}
		}

		public int RadarTargetPixelStretchSize
		{
			get { return this._RadarTargetPixelStretchSize;}
			set 
			{
				this.UpdateSettingsData("RadarTargetPixelStretchSize", value);
				this._RadarTargetPixelStretchSize = value;
				EventMediatorFacade.Publish(new RadarTargetPixelStretchSizeChangedEventArgs(value));
			}
		}

		public bool RadarTargetStretchEnabled
		{
			get { return this._RadarTargetStretchEnabled;}
			set 
			{
				this.UpdateSettingsData("RadarTargetStretchEnabled", value);
				this._RadarTargetStretchEnabled = value;
				EventMediatorFacade.Publish(new RadarTargetStretchEnabledChangedEventArgs(value));
			}
		}

		public int RadarTargetStretchSignalThreshold
		{
			get { return this._RadarTargetStretchSignalThreshold;}
			set 
			{
				// Saved under "RadarTargetStretchThreshold", the key the loader reads.
				this.UpdateSettingsData("RadarTargetStretchThreshold", value);
				this._RadarTargetStretchSignalThreshold = value;
				EventMediatorFacade.Publish(new RadarTargetStretchSignalThresholdChangedEventArgs(value));
			}
		}

		/// <summary>
		/// Getter and Setter for the value which is added to shift the Radar Azimuth 0 from the boat bow.
		/// </summary>
		public int RadarZeroAzimuth
		{
			get { return _RadarZeroAzimuth;}
			set 
			{ 
			    // No handler in this class listens for this event, so the field changes only
			    // through this setter or a reload.
			    UpdateSettingsData("RadarZeroAzimuth", value);
			    _RadarZeroAzimuth = value;
			    EventMediatorFacade.Publish(new RadarZeroAzimuthChangedEventArgs(value));
			}
		}
        #endregion
        #region [ARCS-NAV] Sounder
        public SounderRecieveFilterEnum SounderRecieveFilter
		{
			get { return _SounderRecieveFilter; }
			set
			{
				// Cast to int before saving. The Recieve spelling in the key must match the load's
				// case.
				UpdateSettingsData("SounderRecieveFilter", (int)value);
				_SounderRecieveFilter = value;
				EventMediatorFacade.Publish(new SounderRecieveFilterChangedEventArgs(value));
			}
		}

		public Depth SounderKeelOffset
		{
			get { return _SounderKeelOffset; }
			set { 
				// Saved in meters, the unit the load passes to Depth.Meters.
				UpdateSettingsData("SounderKeelOffset", value.InMeters);
				_SounderKeelOffset = value;
				EventMediatorFacade.Publish(new SounderKeelOffsetChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(SounderKeelOffsetChangedEventArgs))]
		private void OnSounderKeelOffsetChanged(Depth newDepth)
		{
			_SounderKeelOffset=newDepth;
		}

		public double SounderWaterTemperatureOffset
		{
			get { return _SounderWaterTemperatureOffset; }
			set { 
				// The temperature offset and filter are plain doubles, saved and loaded without a
				// unit type.
				UpdateSettingsData("SounderWaterTemperatureOffset", value);
				_SounderWaterTemperatureOffset = value;
				EventMediatorFacade.Publish(new SounderWaterTemperatureOffsetChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(SounderWaterTemperatureOffsetChangedEventArgs))]
		private void OnSounderWaterTemperatureOffsetChanged(double newOffset)
		{
			_SounderWaterTemperatureOffset=newOffset;
		}

		public double SounderWaterTemperatureFilter
		{
			get { return _SounderWaterTemperatureFilter; }
			set 
			{ 
				UpdateSettingsData("SounderWaterTemperatureFilter", value);
				_SounderWaterTemperatureFilter = value;
				EventMediatorFacade.Publish(new SounderWaterTemperatureFilterChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(SounderWaterTemperatureFilterChangedEventArgs))]
		private void OnSounderWaterTemperatureFilterChanged(double newTemp)
		{
			_SounderWaterTemperatureFilter=newTemp;
		}

		public Speed SounderSpeedOffset
		{
			get { return _SounderSpeedOffset; }
			set 
			{ 
				// Both sounder speed settings are saved in meters per second.
				UpdateSettingsData("SounderSpeedOffset", value.InMetersPerSecond);
				_SounderSpeedOffset = value;
				EventMediatorFacade.Publish(new SounderSpeedOffsetChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(SounderSpeedOffsetChangedEventArgs))]
		private void OnSounderSpeedOffsetChanged(Speed newSpeed)
		{
			_SounderSpeedOffset=newSpeed;
		}

		public Speed SounderSpeedFilter
		{
			get { return _SounderSpeedFilter; }
			set 
			{ 
				UpdateSettingsData("SounderSpeedFilter", value.InMetersPerSecond);
				_SounderSpeedFilter = value;
				EventMediatorFacade.Publish(new SounderSpeedFilterChangedEventArgs(value));
			}
		}

		[EventHandler(typeof(SounderSpeedFilterChangedEventArgs))]
		private void OnSounderSpeedFilterChanged(Speed newSpeed)
		{
			_SounderSpeedFilter=newSpeed;
		}
		#endregion
		#region [ARCS-NAV] SmartCraft
		public bool SmartCraftData
		{
			get { return _SmartCraftData; }
			set 
			{ 
				// Saved under SmartcraftData with a lower-case c, the spelling the load matches.
				UpdateSettingsData("SmartcraftData", value);
				_SmartCraftData = value;
				EventMediatorFacade.Publish(new SmartCraftDataChangedEventArgs(value));
			}
		}

		public int SmartCraftNumberOfEngines
		{
			get { return _SmartCraftNumberOfEngines;}
			set 
			{ 
				// Saved under SmartCraftEngines, which differs from the property name.
				UpdateSettingsData("SmartCraftEngines", value);
				_SmartCraftNumberOfEngines = value;
				EventMediatorFacade.Publish(new SmartCraftNumberOfEnginesChangedEventArgs(value));
			}
		}

		public SpeedInput SmartCraftSpeedInput
		{
			get { return _SmartCraftSpeedInput;}
			set
			{
				// Cast to int before saving so the load can parse the stored number.
				UpdateSettingsData("SmartCraftSpeedInput", (int) value);
				_SmartCraftSpeedInput = value;
				EventMediatorFacade.Publish(new SmartCraftSpeedInputChangedEventArgs(value));
			}
		}

		public int SmartCraftTankCalibration
		{
			get { return _SmartCraftTankCalibration; }
			set 
			{ 
				UpdateSettingsData("SmartCraftTankCalibration", value);
				_SmartCraftTankCalibration= value;
				EventMediatorFacade.Publish(new SmartCraftTankCalibrationChangedEventArgs(value));
			}
		}

		public int SmartCraftTrimCalibration
		{
			get { return _SmartCraftTrimCalibration; }
			set { 
				UpdateSettingsData("SmartCraftTrimCalibration", value);
				_SmartCraftTrimCalibration= value;
				EventMediatorFacade.Publish(new SmartCraftTrimCalibrationChangedEventArgs(value));
			}
		}

		public int SmartCraftSteeringAngle
		{
			get { return _SmartCraftSteeringAngle; }
			set 
			{ 
                UpdateSettingsData("SmartCraftSteeringAngle", value);
				_SmartCraftSteeringAngle = value;
				EventMediatorFacade.Publish(new SmartCraftSteeringAngleChangedEventArgs(value));
			}
		}
		#endregion
		#region [ARCS-NAV] Installation
		public string InstallationAdminPIN
		{
			get { return _InstallationAdminPIN;}
			set 
			{ 
				// The installation settings have no handlers in this class. Each changes only
				// through its setter or a reload.
				UpdateSettingsData("InstallationAdminPIN", value);
				_InstallationAdminPIN = value;
				EventMediatorFacade.Publish(new InstallationAdminPINChangedEventArgs(value));
			}
		}

		public string InstallationInstallerPIN
		{
			get { return _InstallationInstallerPIN;}
			set 
			{ 
				UpdateSettingsData("InstallationInstallerPIN", value);
				_InstallationInstallerPIN = value;
				EventMediatorFacade.Publish(new InstallationInstallerPINChangedEventArgs(value));
			}
		}

		public string InstallationMaster
		{
			get { return _InstallationMaster;}
			set 
			{ 
				UpdateSettingsData("InstallationMaster", value);
				_InstallationMaster = value;
				EventMediatorFacade.Publish(new InstallationMasterChangedEventArgs(value));
			}
		}

		public int InstallationNMEABaudRate
		{
			get { return _InstallationNMEABaudRate;}
			set 
			{ 
				// The baud rate is saved as a plain integer. Its default applies until a row is
				// loaded.
				UpdateSettingsData("InstallationNMEABaudRate", value);
				_InstallationNMEABaudRate = value;
                EventMediatorFacade.Publish(new InstallationNMEABaudRateChangedEventArgs(value));
			}
		}
		#endregion
		#region [ARCS-NAV] Vessel Settings
		public Speed VesselStatisticsCruisingSpeed
		{
			get { return _VesselStatisticsCruisingSpeed; }
			set 
			{ 
				// Saved in meters per second, matching the load's Speed.MetersPerSecond.
				UpdateSettingsData("VesselStatisticsCruisingSpeed", value.InMetersPerSecond);
				_VesselStatisticsCruisingSpeed = value;
				EventMediatorFacade.Publish(new VesselStatisticsCruisingSpeedChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(VesselStatisticsCruisingSpeedChangedEventArgs))]
		private void OnVesselStatisticsCruisingSpeedChanged(Speed newSpeed)
		{
			_VesselStatisticsCruisingSpeed=newSpeed;
		}

		public Depth VesselStatisticsDraft
		{
			get { return _VesselStatisticsDraft; }
			set
			{
				// Saved in meters even though the field default is given in feet.
				UpdateSettingsData("VesselStatisticsDraft", value.InMeters);
				_VesselStatisticsDraft = value;
				EventMediatorFacade.Publish(new VesselStatisticsDraftChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(VesselStatisticsDraftChangedEventArgs))]
		private void OnVesselStatisticsDraftChanged(Depth newDepth)
		{
			_VesselStatisticsDraft=newDepth;
		}

		public Depth ChartingSafetyContour
		{
			get { return _ChartingSafetyContour;}
			set
			{
				// Sits among the vessel settings but saves under the Chart prefix, in meters.
				UpdateSettingsData("ChartSafetyContour", value.InMeters);
				_ChartingSafetyContour = value;
				EventMediatorFacade.Publish(new ChartingSafetyContourChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(ChartingSafetyContourChangedEventArgs))]
		private void OnChartingSafetyContourChanged(Depth newDepth)
		{
			_ChartingSafetyContour=newDepth;
		}

		public int VesselStatisticsLength
		{
			get { return _VesselStatisticsLength;}
			set 
			{ 
				// Length and beam are plain integers with no unit conversion and no handlers in
				// this class.
				UpdateSettingsData("VesselStatisticsLength", value);
				_VesselStatisticsLength = value;
				EventMediatorFacade.Publish(new VesselStatisticsLengthChangedEventArgs(value));
			}
		}

		public int VesselStatisticsBeam
		{
			get { return _VesselStatisticsBeam; }
			set
			{
				UpdateSettingsData("VesselStatisticsBeam", value);
				_VesselStatisticsBeam = value;
				EventMediatorFacade.Publish(new VesselStatisticsBeamChangedEventArgs(value));
			}
		}
        #endregion
        #region [ARCS-NAV] System
        /// <summary>
		/// Getter and setter for the system time zone
		/// </summary>
		public string SystemTimeZone
		{
			get { return _SystemTimeZone; }
			set 
			{ 
				// The time zone is saved as text, and the handler below copies published values
				// into the field.
				UpdateSettingsData("SystemTimeZone", value);
				_SystemTimeZone = value;
				EventMediatorFacade.Publish(new SystemTimeZoneChangedEventArgs(value));
			}
		}
		[EventHandler(typeof(SystemTimeZoneChangedEventArgs))]
		private void OnSystemTimeZoneChanged(string newZone)
		{
			_SystemTimeZone = newZone;
		}

		/// <summary>
		/// Getter and setter for the system software version installed
		/// </summary>
		public string SystemSoftwareVersion
		{
			get { return _SystemSoftwareVersion; }
			set 
			{ 
				// Saved and stored but not published, unlike the date format and time zone.
				UpdateSettingsData("SystemSoftwareVersion", value);
				_SystemSoftwareVersion = value;
			}
		}
        #endregion
		#region [ARCS-NAV] Fuel
		public int FuelNumberOfEngines
		{
			get { return _FuelNumberOfEngines;}
			set 
			{ 
				// Saved under FuelEngines, which differs from the property name.
				UpdateSettingsData("FuelEngines", value);
				_FuelNumberOfEngines = value;
				EventMediatorFacade.Publish(new FuelNumberOfEnginesChangedEventArgs(value));
			}
		}

		public int FuelPortEngineFlowDamping
		{
			get { return _FuelPortEngineFlowDamping; }
			set
			{
				// Flow damping is saved separately for each side as a plain integer.
				UpdateSettingsData("FuelPortEngineFlowDamping", value);
				_FuelPortEngineFlowDamping = value;
				EventMediatorFacade.Publish(new FuelPortEngineFlowDampingChangedEventArgs(value));
			}
		}
		public int FuelStarboardEngineFlowDamping
		{
			get { return _FuelStarboardEngineFlowDamping; }
			set 
			{ 
				UpdateSettingsData("FuelStarboardEngineFlowDamping", value);
				_FuelStarboardEngineFlowDamping = value;
				EventMediatorFacade.Publish(new FuelStarboardEngineFlowDampingChangedEventArgs(value));
			}
		}

		public bool FuelDualTanks
		{
			get { return _FuelDualTanks; }
			set 
			{ 
				// Saved as True or False under FuelDualTanks.
				UpdateSettingsData("FuelDualTanks", value);
				_FuelDualTanks = value;
				EventMediatorFacade.Publish(new FuelDualTanksChangedEventArgs(value));
			}
		}

		public int FuelPortTankSize
		{
			get { return _FuelPortTankSize; }
			set 
			{ 
				// The tank sizes default to 1000 until a row is loaded.
				UpdateSettingsData("FuelPortTankSize", value);
				_FuelPortTankSize = value;
				EventMediatorFacade.Publish(new FuelPortTankSizeChangedEventArgs(value));
			}
		}

		public int FuelPortTankSetRemaining
		{
			get { return _FuelPortTankSetRemaining; }
			set
			{
				// The property says SetRemaining while the key is FuelPortTankRemaining. The load
				// maps that key back to this field.
				UpdateSettingsData("FuelPortTankRemaining", value);
				_FuelPortTankSetRemaining = value;
				EventMediatorFacade.Publish(new FuelPortTankSetRemainingChangedEventArgs(value));
			}
		}

		public int FuelPortTankAlarm
		{
			get { return _FuelPortTankAlarm; }
			set
			{
				// Saved under FuelPortTankLowAlarm, the key the load matches.
				UpdateSettingsData("FuelPortTankLowAlarm", value);
				_FuelPortTankAlarm = value;
				EventMediatorFacade.Publish(new FuelPortTankAlarmChangedEventArgs(value));
			}
		}

		public int FuelStarboardTankSize
		{
			get { return _FuelStarboardTankSize; }
			set 
			{ 
				UpdateSettingsData("FuelStarboardTankSize", value);
				_FuelStarboardTankSize = value;
				EventMediatorFacade.Publish(new FuelStarboardTankSizeChangedEventArgs(value));
			}

		}

		public int FuelStarboardTankSetRemaining
		{
			get { return _FuelStarboardTankSetRemaining; }
			set
			{
				// The starboard tank uses the same key pattern as the port tank.
				UpdateSettingsData("FuelStarboardTankRemaining", value);
				_FuelStarboardTankSetRemaining = value;
				EventMediatorFacade.Publish(new FuelStarboardTankSetRemainingChangedEventArgs(value));
			}
		}

		public int FuelStarboardTankAlarm
		{
			get { return _FuelStarboardTankAlarm; }
			set
			{
				// Saved under FuelStarboardTankLowAlarm. None of the fuel settings has a handler
				// in this class.
				UpdateSettingsData("FuelStarboardTankLowAlarm", value);
				_FuelStarboardTankAlarm = value;
				EventMediatorFacade.Publish(new FuelStarboardTankAlarmChangedEventArgs(value));
			}
		}
        #endregion

		#endregion Properties
	}
}
