using Torrimex.Navsuite.EventMediatorInterface;
using Torrimex.Navsuite.EventMediatorPublishableEvents;
using Torrimex.Navsuite.Geo;

namespace Torrimex.Navsuite.SetupProperties.Example
{
	/// <summary>
	/// A part of the program that listens for changes of the simulator's speed.
	/// </summary>
	public class SpeedListener
	{
		private string _Received = "nothing";

		public string Received
		{
			get { return _Received; }
		}

		[EventHandler(typeof(SimulateSpeedChangedEventArgs))]
		private void OnSimulateSpeedChanged(Speed newSpeed)
		{
			_Received = newSpeed.InMetersPerSecond.ToString("0.###") + " m/s";
		}
	}
}
