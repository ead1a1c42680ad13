/*
 * Listens on the event mediator and keeps, in arrival order, the new value carried by each change
 * event that it handles.
 */
using System.Collections.Generic;
using Torrimex.Navsuite.EventMediatorInterface;
using Torrimex.Navsuite.EventMediatorPublishableEvents;
using Torrimex.Navsuite.Geo;

namespace Torrimex.Navsuite.SetupProperties.Tests
{
	/// <summary>
	/// Another part of the program: records the values of the change events it receives.
	/// </summary>
	public class Recorder
	{
		/// <summary>
		/// The values are boxed with their handler's type, so tests must compare with that type,
		/// such as 123456789u for an MMSI.
		/// </summary>
		private readonly List<object> _Received = new List<object>();

		public List<object> Received
		{
			get { return _Received; }
		}

		/// <summary>
		/// The mediator finds this private method by the event type named in the attribute and
		/// passes the new value.
		/// </summary>
		[EventHandler(typeof(VesselStatisticsCruisingSpeedChangedEventArgs))]
		private void OnCruisingSpeedChanged(Speed newSpeed)
		{
			_Received.Add(newSpeed);
		}

		[EventHandler(typeof(AISMMSIChangedEventArgs))]
		private void OnAISMMSIChanged(uint newMMSI)
		{
			_Received.Add(newMMSI);
		}

		[EventHandler(typeof(NavigationGRIChangedEventArgs))]
		private void OnNavigationGRIChanged(short newIndex)
		{
			_Received.Add(newIndex);
		}

		[EventHandler(typeof(SystemTimeZoneChangedEventArgs))]
		private void OnSystemTimeZoneChanged(string newZone)
		{
			_Received.Add(newZone);
		}
	}
}
