/*
 * Tests GlobalProperties through the same paths the rest of the program uses: its property
 * setters, change events published on the event mediator, and refresh events from the data cache.
 * The store rows are read back from the file by StoreFixture, and listener calls are seen through
 * Recorder. ChangeRow edits a stored row behind the back of GlobalProperties, so a test can tell a
 * reload from a kept value. All tests share one GlobalProperties instance, one cache and one
 * mediator, so each test sets up the values it checks.
 */
using System;
using System.Data;
using System.IO;
using Torrimex.Navsuite.Common;
using Torrimex.Navsuite.Data.GlobalData;
using Torrimex.Navsuite.DataCaching;
using Torrimex.Navsuite.EventMediator;
using Torrimex.Navsuite.EventMediatorPublishableEvents;
using Torrimex.Navsuite.Geo;
using Torrimex.Navsuite.ServerStatusTracking;
using Xunit;

namespace Torrimex.Navsuite.SetupProperties.Tests
{
	/// <summary>
	/// The jobs of GlobalProperties, used as the rest of the program uses it.
	/// </summary>
	[Collection("GlobalProperties")]
	public class GlobalPropertiesTests
	{
		/// <summary>
		/// GlobalProperties reloads only when the published name equals the full type name of
		/// NavsuiteGlobalSettings.
		/// </summary>
		private static void Refresh(string dataSetName)
		{
			EventMediatorFacade.Publish(new CachedDataSetRefreshedEventArgs(dataSetName));
		}

		/// <summary>
		/// Writes straight into the cached settings, so the property keeps its old value until a
		/// refresh reloads it.
		/// </summary>
		private static void ChangeRow(string settingName, string settingValue)
		{
			DataCache.Instance.AccessDataCache(new UpdateNavsuiteGlobalSettings(settingName, settingValue));
		}

		/// <summary>
		/// Returns what ExceptionManager.Publish wrote to standard error while the action ran.
		/// </summary>
		private static string CaptureError(Action action)
		{
			TextWriter original = Console.Error;
			StringWriter captured = new StringWriter();
			Console.SetError(captured);
			try
			{
				action();
			}
			finally
			{
				// Restoring in finally keeps standard error from staying redirected when the
				// action throws.
				Console.SetError(original);
			}
			return captured.ToString();
		}

		/// <summary>
		/// The first Instance loads the rows that StoreFixture wrote; InstallationNMEABaudRate has
		/// no row, and the waypoint icon has only a colour row, so 4800 and "circle" come from the
		/// defaults.
		/// </summary>
		[Fact]
		public void StartLoadsEachSavedRowInItsUnitAndKeepsTheDefaultOfTheRest()
		{
			GlobalProperties settings = GlobalProperties.Instance;

			Assert.Equal(5, settings.SimulateSpeed.InMetersPerSecond);
			Assert.Equal(2, settings.PositionManualVariation.InRad);
			Assert.Equal(20, settings.ChartingDeepContour.InMeters);
			Assert.Equal(BearingMode.Magnetic, settings.PositionBearingMode);
			Assert.False(settings.ChartingSoundWarning);
			Assert.Equal(7, settings.NavigationGRIIndex);
			Assert.Equal("circle", settings.ChartingDefaultWaypointIcon.IconID);
			Assert.Equal(5, settings.ChartingDefaultWaypointIcon.ColorID);
			Assert.Equal(4800, settings.InstallationNMEABaudRate);
		}

		/// <summary>
		/// Two writes must leave one row, holding the second value: 12 knots is 12 * 1852 / 3600 ≈
		/// 6.1667 m/s, compared to 9 decimals; Received[1] is the second broadcast.
		/// </summary>
		[Fact]
		public void SetterSavesOneRowKeepsTheValueAndBroadcastsIt()
		{
			Recorder recorder = new Recorder();
			EventMediatorFacade.Subscribe(recorder);

			GlobalProperties.Instance.VesselStatisticsCruisingSpeed = Speed.Knots(7);
			GlobalProperties.Instance.VesselStatisticsCruisingSpeed = Speed.Knots(12);

			double twelveKnots = 12 * 1852.0 / 3600.0;
			Assert.Equal(twelveKnots, Convert.ToDouble(Assert.Single(StoreFixture.StoredValues("VesselStatisticsCruisingSpeed"))), 9);
			Assert.Equal(twelveKnots, GlobalProperties.Instance.VesselStatisticsCruisingSpeed.InMetersPerSecond, 9);
			Assert.Equal(twelveKnots, ((Speed) recorder.Received[1]).InMetersPerSecond, 9);
		}

		/// <summary>
		/// A change event from another part sets the value in memory only, so no row appears.
		/// </summary>
		[Fact]
		public void BroadcastFromElsewhereSetsThePropertyWithoutSavingIt()
		{
			EventMediatorFacade.Publish(new NavigationPredictorLengthChangedEventArgs(25));

			Assert.Equal(25, GlobalProperties.Instance.NavigationPredictorLength);
			Assert.Empty(StoreFixture.StoredValues("NavigationPredictorLength"));
		}

		/// <summary>
		/// The changed row stays unseen, and the value stays 75, until the refresh names the
		/// settings data set.
		/// </summary>
		[Fact]
		public void RefreshOfTheSettingsDataSetReloadsAndOfAnotherDoesNot()
		{
			ChangeRow("NavigationLookAhead", "120");

			Refresh("Torrimex.Navsuite.Data.GlobalData.OtherDataSet");
			Assert.Equal(75, GlobalProperties.Instance.NavigationLookAheadDistance);

			Refresh(typeof(NavsuiteGlobalSettings).FullName);
			Assert.Equal(120, GlobalProperties.Instance.NavigationLookAheadDistance);
		}

		/// <summary>
		/// The host name is cut from a UNC music or video path; a local music path does not clear
		/// the server taken from the video path, and a reload derives it again from the saved rows.
		/// </summary>
		[Fact]
		public void MediaServerComesFromAUncMusicOrVideoPathWhenSetAndOnReload()
		{
			GlobalProperties.Instance.EntertainmentMusicLibraryLocation = @"\\nas1\music";
			Assert.Equal("nas1", MediaServerAvailabilityHandler.Instance.MediaServer);

			GlobalProperties.Instance.EntertainmentMusicLibraryLocation = @"C:\music";
			GlobalProperties.Instance.EntertainmentVideoLibraryLocation = @"\\vids\video";
			Assert.Equal("vids", MediaServerAvailabilityHandler.Instance.MediaServer);

			MediaServerAvailabilityHandler.Instance.MediaServer = String.Empty;
			Refresh(typeof(NavsuiteGlobalSettings).FullName);
			Assert.Equal("vids", MediaServerAvailabilityHandler.Instance.MediaServer);
		}

		/// <summary>
		/// The rows are changed behind the setters, so a save shows up as a row put back: an
		/// unchanged MMSI leaves "1", while an unchanged GRI index writes gri again; the recorder
		/// must hold only the first MMSI.
		/// </summary>
		[Fact]
		public void UnchangedAISValueIsNeitherSavedNorBroadcastAndUnchangedGRIIsOnlySaved()
		{
			Recorder recorder = new Recorder();
			EventMediatorFacade.Subscribe(recorder);
			GlobalProperties.Instance.AISMMSI = 123456789;
			ChangeRow("AISMMSI", "1");
			short gri = GlobalProperties.Instance.NavigationGRIIndex;
			ChangeRow("NavigationGRI", "99");

			GlobalProperties.Instance.AISMMSI = 123456789;
			GlobalProperties.Instance.NavigationGRIIndex = gri;

			Assert.Equal(new string[] { "1" }, StoreFixture.StoredValues("AISMMSI"));
			Assert.Equal(new string[] { gri.ToString() }, StoreFixture.StoredValues("NavigationGRI"));
			Assert.Equal(new object[] { 123456789u }, recorder.Received);
		}

		/// <summary>
		/// A null time zone makes the setter fail with a NullReferenceException, yet the null is
		/// still kept and broadcast; a failing listener is reported the same way and the value
		/// stays set.
		/// </summary>
		[Fact]
		public void FailuresAreReportedOnStandardErrorAndDoNotStopTheSetter()
		{
			Recorder recorder = new Recorder();
			EventMediatorFacade.Subscribe(recorder);
			string error = CaptureError(delegate { GlobalProperties.Instance.SystemTimeZone = null; });
			Assert.Contains("NullReferenceException", error);
			Assert.Null(GlobalProperties.Instance.SystemTimeZone);
			Assert.Equal(new object[] { null }, recorder.Received);

			EventMediatorFacade.Subscribe(new ThrowingListener());
			error = CaptureError(delegate { GlobalProperties.Instance.EntertainmentCDVolume = 55; });
			Assert.Contains("listener failed", error);
			Assert.Equal(55, GlobalProperties.Instance.EntertainmentCDVolume);
		}

		/// <summary>
		/// A broadcast icon is not saved, so the reload rebuilds it from the defaults ("square", 1)
		/// until the setter writes the icon row and the colour row.
		/// </summary>
		[Fact]
		public void IconIsSavedAsTwoRowsAndReloadRebuildsItFromTheDefault()
		{
			EventMediatorFacade.Publish(new ChartingDefaultEventMarkIconChangedEventArgs(new IconDescriptor("star", 9)));
			Refresh(typeof(NavsuiteGlobalSettings).FullName);
			Assert.Equal("square", GlobalProperties.Instance.ChartingDefaultEventMarkIcon.IconID);
			Assert.Equal(1, GlobalProperties.Instance.ChartingDefaultEventMarkIcon.ColorID);

			GlobalProperties.Instance.ChartingDefaultEventMarkIcon = new IconDescriptor("triangle", 3);
			Assert.Equal(new string[] { "triangle" }, StoreFixture.StoredValues("ChartDefaultEventMarkIcon"));
			Assert.Equal(new string[] { "3" }, StoreFixture.StoredValues("ChartDefaultEventMarkColor"));

			EventMediatorFacade.Publish(new ChartingDefaultEventMarkIconChangedEventArgs(new IconDescriptor("star", 9)));
			Refresh(typeof(NavsuiteGlobalSettings).FullName);
			Assert.Equal("triangle", GlobalProperties.Instance.ChartingDefaultEventMarkIcon.IconID);
			Assert.Equal(3, GlobalProperties.Instance.ChartingDefaultEventMarkIcon.ColorID);
		}

		/// <summary>
		/// Each setting is written under its row name (RadarTargetStretchThreshold differs from the
		/// property name), and every row set to "7" must be read back by the reload.
		/// </summary>
		[Fact]
		public void RadarAndAISSettingsOnceLostAreSavedAndReadBack()
		{
			GlobalProperties.Instance.RadarTargetStretchSignalThreshold = 40;
			GlobalProperties.Instance.RadarSweepTimeInMS = 2500;
			GlobalProperties.Instance.RadarMaxTargetsNumber = 12;
			GlobalProperties.Instance.RadarTargetsHistoryLengthInSec = 90;
			GlobalProperties.Instance.AISCPAMin = 500;
			Assert.Equal(new string[] { "40" }, StoreFixture.StoredValues("RadarTargetStretchThreshold"));

			foreach(string settingName in new string[] { "RadarTargetStretchThreshold", "RadarSweepTimeInMS", "RadarMaxTargetsNumber", "RadarTargetsHistoryLengthInSec", "AISCPAMin" })
			{
				ChangeRow(settingName, "7");
			}
			Refresh(typeof(NavsuiteGlobalSettings).FullName);

			Assert.Equal(7, GlobalProperties.Instance.RadarTargetStretchSignalThreshold);
			Assert.Equal(7, GlobalProperties.Instance.RadarSweepTimeInMS);
			Assert.Equal(7, GlobalProperties.Instance.RadarMaxTargetsNumber);
			Assert.Equal(7, GlobalProperties.Instance.RadarTargetsHistoryLengthInSec);
			Assert.Equal(7, GlobalProperties.Instance.AISCPAMin);
		}

		/// <summary>
		/// Names a data set that no type has.
		/// </summary>
		private class UnknownDataSetAccessor : BaseCacheAccessor
		{
			public UnknownDataSetAccessor()
			{
				_RequiredDataSetName = "Torrimex.Navsuite.Data.GlobalData.NoSuchDataSet";
			}

			public override object AccessCache(DataSet dataSet)
			{
				return null;
			}
		}

		[Fact]
		public void DataCacheFailureReachesTheCaller()
		{
			// The cache cannot resolve the data set name to a type, and the TypeLoadException must
			// reach the caller.
			Assert.Throws<TypeLoadException>(delegate { DataCache.Instance.AccessDataCache(new UnknownDataSetAccessor()); });
		}
	}
}
