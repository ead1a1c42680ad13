using System;
using System.IO;
using Torrimex.Navsuite.Data.GlobalData;
using Torrimex.Navsuite.EventMediator;
using Torrimex.Navsuite.Geo;
using Torrimex.Navsuite.ServerStatusTracking;

namespace Torrimex.Navsuite.SetupProperties.Example
{
	/// <summary>
	/// Loads the saved settings, changes four of them and shows what was saved and broadcast. A
	/// second start from the same folder first shows what the first one saved.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			GlobalProperties settings = GlobalProperties.Instance;
			Print("Loaded", settings);

			SpeedListener listener = new SpeedListener();
			EventMediatorFacade.Subscribe(listener);

			settings.SystemDateFormat = "dd.MM.yyyy";
			settings.SimulateSpeed = Speed.Knots(7);
			settings.EntertainmentMusicLibraryLocation = @"\\nas1\music";
			settings.AISMMSI = 235000001;
			Print("Changed", settings);

			Console.WriteLine("Listener received: " + listener.Received);
			// The data cache keeps each data set in the working directory, in a file named after its type.
			Console.WriteLine("Settings store: " + Path.GetFullPath(typeof(NavsuiteGlobalSettings).FullName + ".xml"));
		}

		private static void Print(string heading, GlobalProperties settings)
		{
			Console.WriteLine(heading + ": SystemDateFormat " + settings.SystemDateFormat
				+ ", SimulateSpeed " + settings.SimulateSpeed.InMetersPerSecond.ToString("0.###") + " m/s"
				+ ", music library " + settings.EntertainmentMusicLibraryLocation
				+ ", AISMMSI " + settings.AISMMSI
				+ ", media server " + MediaServerAvailabilityHandler.Instance.MediaServer);
		}
	}
}
