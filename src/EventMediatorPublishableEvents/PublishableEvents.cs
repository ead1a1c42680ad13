/*
 * Defines the events that go through EventMediatorFacade. The first one names a refreshed cached
 * data set by its full type name, which is the same key DataCache uses for its dictionary and
 * store file. The rest are one change event for each global setting. Each constructor hands its
 * single value to PublishableEventArgs, so Arguments always holds exactly one element. Publish
 * finds the handlers by the event's exact runtime type and calls each [EventHandler] method with
 * that array, so a handler must take one parameter whose type accepts the value, as
 * SpeedListener.OnSimulateSpeedChanged takes a Speed.
 */
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.EventMediatorInterface;
using Torrimex.Navsuite.Geo;

namespace Torrimex.Navsuite.EventMediatorPublishableEvents
{
	/// <summary>
	/// Published by the part that refreshes a cached data set, with the data set's full type name.
	/// </summary>
	public class CachedDataSetRefreshedEventArgs : PublishableEventArgs { public CachedDataSetRefreshedEventArgs(string dataSetName) : base(dataSetName) { } }

	// The change events of the global settings, each carrying the setting's new value.
	public class AISCPAMinChangedEventArgs : PublishableEventArgs { public AISCPAMinChangedEventArgs(double value) : base(value) { } }
	/// <summary>
	/// A bool, like every other value-type setting here, is boxed into the object array. Invoke
	/// hands each handler its own copy, so no handler can change what the publisher or a later
	/// handler sees.
	/// </summary>
	public class AISDangerousShipAlarmChangedEventArgs : PublishableEventArgs { public AISDangerousShipAlarmChangedEventArgs(bool value) : base(value) { } }
	public class AISEnabledChangedEventArgs : PublishableEventArgs { public AISEnabledChangedEventArgs(bool value) : base(value) { } }
	/// <summary>
	/// None of these classes is sealed, but Publish matches on anEvent.GetType() exactly. An
	/// instance of a subclass therefore reaches only handlers registered under that subclass, never
	/// those registered under the class it derives from.
	/// </summary>
	public class AISLostShipAlarmOnChangedEventArgs : PublishableEventArgs { public AISLostShipAlarmOnChangedEventArgs(bool value) : base(value) { } }
	/// <summary>
	/// The value is boxed as a uint. A handler declared with uint or object receives it, while a
	/// parameter type that cannot take a uint makes Invoke throw to the publisher. The sample's
	/// 235000001 fits well under uint.MaxValue, 4294967295.
	/// </summary>
	public class AISMMSIChangedEventArgs : PublishableEventArgs { public AISMMSIChangedEventArgs(uint value) : base(value) { } }
	public class AISProximityAlarmOnChangedEventArgs : PublishableEventArgs { public AISProximityAlarmOnChangedEventArgs(bool value) : base(value) { } }
	public class AISProximityRadiusChangedEventArgs : PublishableEventArgs { public AISProximityRadiusChangedEventArgs(double value) : base(value) { } }
	public class AISSimulateChangedEventArgs : PublishableEventArgs { public AISSimulateChangedEventArgs(bool value) : base(value) { } }
	public class AISTCPAMinChangedEventArgs : PublishableEventArgs { public AISTCPAMinChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// Depth keeps only meters, so a contour built with Depth.Feet(10) reaches handlers as InMeters
	/// 3.048. A handler that shows feet must divide by 0.3048 again.
	/// </summary>
	public class ChartingDeepContourChangedEventArgs : PublishableEventArgs { public ChartingDeepContourChangedEventArgs(Depth value) : base(value) { } }
	/// <summary>
	/// IconDescriptor is a mutable class, so the event carries a reference and not a copy. A
	/// handler that sets IconID or ColorID changes the object that later handlers and the publisher
	/// hold.
	/// </summary>
	public class ChartingDefaultEventMarkIconChangedEventArgs : PublishableEventArgs { public ChartingDefaultEventMarkIconChangedEventArgs(IconDescriptor value) : base(value) { } }
	public class ChartingDefaultWaypointIconChangedEventArgs : PublishableEventArgs { public ChartingDefaultWaypointIconChangedEventArgs(IconDescriptor value) : base(value) { } }
	/// <summary>
	/// Unlike NavigationAngleDelay and the other Angle-typed events, this angle is a plain int, so
	/// its handler takes an int and not an Angle.
	/// </summary>
	public class ChartingGuardZoneAngleChangedEventArgs : PublishableEventArgs { public ChartingGuardZoneAngleChangedEventArgs(int value) : base(value) { } }
	public class ChartingGuardZonePredictionTimeChangedEventArgs : PublishableEventArgs { public ChartingGuardZonePredictionTimeChangedEventArgs(int value) : base(value) { } }
	public class ChartingHighlightDangerChangedEventArgs : PublishableEventArgs { public ChartingHighlightDangerChangedEventArgs(bool value) : base(value) { } }
	/// <summary>
	/// This is a separate type from RadarOverscanChangedEventArgs, even though both carry an int. A
	/// handler registered under one is never called for the other.
	/// </summary>
	public class ChartingRadarOverscanChangedEventArgs : PublishableEventArgs { public ChartingRadarOverscanChangedEventArgs(int value) : base(value) { } }
	public class ChartingSafetyContourChangedEventArgs : PublishableEventArgs { public ChartingSafetyContourChangedEventArgs(Depth value) : base(value) { } }
	public class ChartingSoundWarningChangedEventArgs : PublishableEventArgs { public ChartingSoundWarningChangedEventArgs(bool value) : base(value) { } }
	public class EntertainmentCDVolumeChangedEventArgs : PublishableEventArgs { public EntertainmentCDVolumeChangedEventArgs(int value) : base(value) { } }
	public class EntertainmentDVDVolumeChangedEventArgs : PublishableEventArgs { public EntertainmentDVDVolumeChangedEventArgs(int value) : base(value) { } }
	public class EntertainmentEjectCDChangedEventArgs : PublishableEventArgs { public EntertainmentEjectCDChangedEventArgs(bool value) : base(value) { } }
	public class EntertainmentMusicVolumeChangedEventArgs : PublishableEventArgs { public EntertainmentMusicVolumeChangedEventArgs(int value) : base(value) { } }
	public class EntertainmentVideoVolumeChangedEventArgs : PublishableEventArgs { public EntertainmentVideoVolumeChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// The value is the RecordCDBitRateSetting enum, boxed as that enum type, so the handler's
	/// parameter is declared with that enum or with object.
	/// </summary>
	public class EntertainmentWMABitrateChangedEventArgs : PublishableEventArgs { public EntertainmentWMABitrateChangedEventArgs(RecordCDBitRateSetting value) : base(value) { } }
	public class FuelDualTanksChangedEventArgs : PublishableEventArgs { public FuelDualTanksChangedEventArgs(bool value) : base(value) { } }
	/// <summary>
	/// This type is separate from SmartCraftNumberOfEnginesChangedEventArgs, so a part that wants
	/// both counts subscribes a handler for each.
	/// </summary>
	public class FuelNumberOfEnginesChangedEventArgs : PublishableEventArgs { public FuelNumberOfEnginesChangedEventArgs(int value) : base(value) { } }
	public class FuelPortEngineFlowDampingChangedEventArgs : PublishableEventArgs { public FuelPortEngineFlowDampingChangedEventArgs(int value) : base(value) { } }
	public class FuelPortTankAlarmChangedEventArgs : PublishableEventArgs { public FuelPortTankAlarmChangedEventArgs(int value) : base(value) { } }
	public class FuelPortTankSetRemainingChangedEventArgs : PublishableEventArgs { public FuelPortTankSetRemainingChangedEventArgs(int value) : base(value) { } }
	public class FuelPortTankSizeChangedEventArgs : PublishableEventArgs { public FuelPortTankSizeChangedEventArgs(int value) : base(value) { } }
	public class FuelStarboardEngineFlowDampingChangedEventArgs : PublishableEventArgs { public FuelStarboardEngineFlowDampingChangedEventArgs(int value) : base(value) { } }
	public class FuelStarboardTankAlarmChangedEventArgs : PublishableEventArgs { public FuelStarboardTankAlarmChangedEventArgs(int value) : base(value) { } }
	public class FuelStarboardTankSetRemainingChangedEventArgs : PublishableEventArgs { public FuelStarboardTankSetRemainingChangedEventArgs(int value) : base(value) { } }
	public class FuelStarboardTankSizeChangedEventArgs : PublishableEventArgs { public FuelStarboardTankSizeChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// A null PIN still gives a one-element Arguments holding null, because a string argument does
	/// not convert to object[] and the compiler wraps it. Handlers then receive null, and this
	/// class checks nothing.
	/// </summary>
	public class InstallationAdminPINChangedEventArgs : PublishableEventArgs { public InstallationAdminPINChangedEventArgs(string value) : base(value) { } }
	/// <summary>
	/// Three event types carry BearingMode: this one, PositionAutopilotModeChangedEventArgs and
	/// PositionBearingModeChangedEventArgs. A handler is bound to exactly one of them by its
	/// attribute.
	/// </summary>
	public class InstallationHeadingPriorityChangedEventArgs : PublishableEventArgs { public InstallationHeadingPriorityChangedEventArgs(BearingMode value) : base(value) { } }
	public class InstallationInstallerPINChangedEventArgs : PublishableEventArgs { public InstallationInstallerPINChangedEventArgs(string value) : base(value) { } }
	public class InstallationMasterChangedEventArgs : PublishableEventArgs { public InstallationMasterChangedEventArgs(string value) : base(value) { } }
	public class InstallationNMEABaudRateChangedEventArgs : PublishableEventArgs { public InstallationNMEABaudRateChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// Handlers run synchronously on the publisher's thread, in the order they subscribed, and all
	/// of them have run by the time Publish returns.
	/// </summary>
	public class MusicLibraryChangedEventArgs : PublishableEventArgs { public MusicLibraryChangedEventArgs(string value) : base(value) { } }
	/// <summary>
	/// Angle holds radians, so a delay built with Angle.Deg(90) reaches handlers as InRad of about
	/// 1.5708.
	/// </summary>
	public class NavigationAngleDelayChangedEventArgs : PublishableEventArgs { public NavigationAngleDelayChangedEventArgs(Angle value) : base(value) { } }
	public class NavigationCenterCircleToUpdateChangedEventArgs : PublishableEventArgs { public NavigationCenterCircleToUpdateChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// The value is boxed as a short, so the handler's parameter is declared short or object.
	/// </summary>
	public class NavigationGRIChangedEventArgs : PublishableEventArgs { public NavigationGRIChangedEventArgs(short value) : base(value) { } }
	public class NavigationKeepNavigatingAtEndOfRouteChangedEventArgs : PublishableEventArgs { public NavigationKeepNavigatingAtEndOfRouteChangedEventArgs(AtEndOfRoute value) : base(value) { } }
	public class NavigationLookAheadDistanceChangedEventArgs : PublishableEventArgs { public NavigationLookAheadDistanceChangedEventArgs(int value) : base(value) { } }
	public class NavigationPhantomLoranChangedEventArgs : PublishableEventArgs { public NavigationPhantomLoranChangedEventArgs(bool value) : base(value) { } }
	public class NavigationPositionFormatChangedEventArgs : PublishableEventArgs { public NavigationPositionFormatChangedEventArgs(PositionFormat value) : base(value) { } }
	public class NavigationPredictorLengthChangedEventArgs : PublishableEventArgs { public NavigationPredictorLengthChangedEventArgs(int value) : base(value) { } }
	public class NavigationTDsChangedEventArgs : PublishableEventArgs { public NavigationTDsChangedEventArgs(string value) : base(value) { } }
	/// <summary>
	/// Distance holds meters, so an arrival distance of Distance.NM(0.5) reaches handlers as
	/// InMeters 926, which is 0.5 × 1852.
	/// </summary>
	public class NavigationWaypointArrivalDistanceChangedEventArgs : PublishableEventArgs { public NavigationWaypointArrivalDistanceChangedEventArgs(Distance value) : base(value) { } }
	public class PositionAutopilotModeChangedEventArgs : PublishableEventArgs { public PositionAutopilotModeChangedEventArgs(BearingMode value) : base(value) { } }
	public class PositionBearingModeChangedEventArgs : PublishableEventArgs { public PositionBearingModeChangedEventArgs(BearingMode value) : base(value) { } }
	public class PositionDGPSBeaconBaudRateChangedEventArgs : PublishableEventArgs { public PositionDGPSBeaconBaudRateChangedEventArgs(int value) : base(value) { } }
	public class PositionDGPSBeconFrequencyChangedEventArgs : PublishableEventArgs { public PositionDGPSBeconFrequencyChangedEventArgs(int value) : base(value) { } }
	public class PositionDGPSDataTimeoutChangedEventArgs : PublishableEventArgs { public PositionDGPSDataTimeoutChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// The value is boxed as the DifferentialOperation enum, and the handler's parameter takes that
	/// enum.
	/// </summary>
	public class PositionDGPSDifferentialOperationChangedEventArgs : PublishableEventArgs { public PositionDGPSDifferentialOperationChangedEventArgs(DifferentialOperation value) : base(value) { } }
	public class PositionGPSSpeedAveragingChangedEventArgs : PublishableEventArgs { public PositionGPSSpeedAveragingChangedEventArgs(int value) : base(value) { } }
	public class PositionGeodeticDatumChangedEventArgs : PublishableEventArgs { public PositionGeodeticDatumChangedEventArgs(string value) : base(value) { } }
	public class PositionLowestSatElevationChangedEventArgs : PublishableEventArgs { public PositionLowestSatElevationChangedEventArgs(int value) : base(value) { } }
	public class PositionManualVariationChangedEventArgs : PublishableEventArgs { public PositionManualVariationChangedEventArgs(Angle value) : base(value) { } }
	public class PositionSourceChangedEventArgs : PublishableEventArgs { public PositionSourceChangedEventArgs(PositionSource value) : base(value) { } }
	public class PositionVariationSourceChangedEventArgs : PublishableEventArgs { public PositionVariationSourceChangedEventArgs(VariationSource value) : base(value) { } }
	/// <summary>
	/// The antenna height is a Distance and not a Depth, even though it is a vertical length, so a
	/// handler declared with Depth does not match.
	/// </summary>
	public class RadarAntennaHeightChangedEventArgs : PublishableEventArgs { public RadarAntennaHeightChangedEventArgs(Distance value) : base(value) { } }
	public class RadarMaxTargetsNumberChangedEventArgs : PublishableEventArgs { public RadarMaxTargetsNumberChangedEventArgs(int value) : base(value) { } }
	public class RadarOpenArrayParkingAngleChangedEventArgs : PublishableEventArgs { public RadarOpenArrayParkingAngleChangedEventArgs(Angle value) : base(value) { } }
	/// <summary>
	/// This type is separate from ChartingRadarOverscanChangedEventArgs, so a subscriber that needs
	/// both declares two handlers.
	/// </summary>
	public class RadarOverscanChangedEventArgs : PublishableEventArgs { public RadarOverscanChangedEventArgs(int value) : base(value) { } }
	public class RadarPowerOnActionChangedEventArgs : PublishableEventArgs { public RadarPowerOnActionChangedEventArgs(PowerOnAction value) : base(value) { } }
	public class RadarRangeOffsetChangedEventArgs : PublishableEventArgs { public RadarRangeOffsetChangedEventArgs(int value) : base(value) { } }
	public class RadarScannerTypeChangedEventArgs : PublishableEventArgs { public RadarScannerTypeChangedEventArgs(ScannerType value) : base(value) { } }
	/// <summary>
	/// The sweep time is a plain int. The event applies no range or unit conversion, and whatever
	/// the publisher passes is what handlers get.
	/// </summary>
	public class RadarSweepTimeInMSChangedEventArgs : PublishableEventArgs { public RadarSweepTimeInMSChangedEventArgs(int value) : base(value) { } }
	public class RadarTargetPixelStretchSizeChangedEventArgs : PublishableEventArgs { public RadarTargetPixelStretchSizeChangedEventArgs(int value) : base(value) { } }
	public class RadarTargetStretchEnabledChangedEventArgs : PublishableEventArgs { public RadarTargetStretchEnabledChangedEventArgs(bool value) : base(value) { } }
	public class RadarTargetStretchMinRadiusChangedEventArgs : PublishableEventArgs { public RadarTargetStretchMinRadiusChangedEventArgs(int value) : base(value) { } }
	public class RadarTargetStretchSignalThresholdChangedEventArgs : PublishableEventArgs { public RadarTargetStretchSignalThresholdChangedEventArgs(int value) : base(value) { } }
	public class RadarTargetsHistoryLengthChangedEventArgs : PublishableEventArgs { public RadarTargetsHistoryLengthChangedEventArgs(int value) : base(value) { } }
	public class RadarZeroAzimuthChangedEventArgs : PublishableEventArgs { public RadarZeroAzimuthChangedEventArgs(int value) : base(value) { } }
	public class SimulateModeChangedEventArgs : PublishableEventArgs { public SimulateModeChangedEventArgs(SimulateModeEnum value) : base(value) { } }
	/// <summary>
	/// Speed holds m/s, so a setting built with Speed.Knots(7) carries 7 × 1852 / 3600 ≈ 3.6011
	/// m/s, which SpeedListener records as "3.601 m/s".
	/// </summary>
	public class SimulateSpeedChangedEventArgs : PublishableEventArgs { public SimulateSpeedChangedEventArgs(Speed value) : base(value) { } }
	public class SmartCraftDataChangedEventArgs : PublishableEventArgs { public SmartCraftDataChangedEventArgs(bool value) : base(value) { } }
	public class SmartCraftNumberOfEnginesChangedEventArgs : PublishableEventArgs { public SmartCraftNumberOfEnginesChangedEventArgs(int value) : base(value) { } }
	public class SmartCraftSpeedInputChangedEventArgs : PublishableEventArgs { public SmartCraftSpeedInputChangedEventArgs(SpeedInput value) : base(value) { } }
	public class SmartCraftSteeringAngleChangedEventArgs : PublishableEventArgs { public SmartCraftSteeringAngleChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// The calibration is passed as a raw int, and no bounds are checked on the way to handlers.
	/// </summary>
	public class SmartCraftTankCalibrationChangedEventArgs : PublishableEventArgs { public SmartCraftTankCalibrationChangedEventArgs(int value) : base(value) { } }
	public class SmartCraftTrimCalibrationChangedEventArgs : PublishableEventArgs { public SmartCraftTrimCalibrationChangedEventArgs(int value) : base(value) { } }
	public class SounderKeelOffsetChangedEventArgs : PublishableEventArgs { public SounderKeelOffsetChangedEventArgs(Depth value) : base(value) { } }
	public class SounderRecieveFilterChangedEventArgs : PublishableEventArgs { public SounderRecieveFilterChangedEventArgs(SounderRecieveFilterEnum value) : base(value) { } }
	/// <summary>
	/// Speed does no range check, so a filter or offset value, including a negative one, reaches
	/// handlers exactly as built.
	/// </summary>
	public class SounderSpeedFilterChangedEventArgs : PublishableEventArgs { public SounderSpeedFilterChangedEventArgs(Speed value) : base(value) { } }
	public class SounderSpeedOffsetChangedEventArgs : PublishableEventArgs { public SounderSpeedOffsetChangedEventArgs(Speed value) : base(value) { } }
	/// <summary>
	/// Publishing an event that has no registered handlers returns without doing anything, so a
	/// setting can change with no subscriber at all.
	/// </summary>
	public class SounderWaterTemperatureFilterChangedEventArgs : PublishableEventArgs { public SounderWaterTemperatureFilterChangedEventArgs(double value) : base(value) { } }
	public class SounderWaterTemperatureOffsetChangedEventArgs : PublishableEventArgs { public SounderWaterTemperatureOffsetChangedEventArgs(double value) : base(value) { } }
	/// <summary>
	/// The format text, for example "dd.MM.yyyy", is passed through unchanged. Nothing here checks
	/// that it is a valid date format string.
	/// </summary>
	public class SystemDateFormatChangedEventArgs : PublishableEventArgs { public SystemDateFormatChangedEventArgs(string value) : base(value) { } }
	public class SystemTimeZoneChangedEventArgs : PublishableEventArgs { public SystemTimeZoneChangedEventArgs(string value) : base(value) { } }
	/// <summary>
	/// A Distance carries meters. A cross-track of Distance.Meters(20) arrives as InMeters 20, and
	/// Distance.NM(0.03) arrives as 55.56.
	/// </summary>
	public class TracksCrossTrackChangedEventArgs : PublishableEventArgs { public TracksCrossTrackChangedEventArgs(Distance value) : base(value) { } }
	public class TracksDistanceToCreateChangedEventArgs : PublishableEventArgs { public TracksDistanceToCreateChangedEventArgs(Distance value) : base(value) { } }
	/// <summary>
	/// The maximum is a plain int, and a zero or negative count passes through unchecked.
	/// </summary>
	public class TracksMaxTrackPointsChangedEventArgs : PublishableEventArgs { public TracksMaxTrackPointsChangedEventArgs(int value) : base(value) { } }
	public class TracksRecordVesselTracksChangedEventArgs : PublishableEventArgs { public TracksRecordVesselTracksChangedEventArgs(bool value) : base(value) { } }
	public class VesselStatisticsBeamChangedEventArgs : PublishableEventArgs { public VesselStatisticsBeamChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// A cruising speed of Speed.Knots(20) carries 20 × 1852 / 3600 ≈ 10.289 m/s.
	/// </summary>
	public class VesselStatisticsCruisingSpeedChangedEventArgs : PublishableEventArgs { public VesselStatisticsCruisingSpeedChangedEventArgs(Speed value) : base(value) { } }
	/// <summary>
	/// The draft is a Depth in meters. Depth.Feet(4) arrives as InMeters 1.2192.
	/// </summary>
	public class VesselStatisticsDraftChangedEventArgs : PublishableEventArgs { public VesselStatisticsDraftChangedEventArgs(Depth value) : base(value) { } }
	public class VesselStatisticsLengthChangedEventArgs : PublishableEventArgs { public VesselStatisticsLengthChangedEventArgs(int value) : base(value) { } }
	/// <summary>
	/// If a handler throws, the exception leaves Publish at once, unwrapped because of
	/// DoNotWrapExceptions. The handlers after it in the list do not run for that event.
	/// </summary>
	public class VideoLibraryChangedEventArgs : PublishableEventArgs { public VideoLibraryChangedEventArgs(string value) : base(value) { } }
}
