using System;
using Torrimex.Navsuite.EventMediatorInterface;
using Torrimex.Navsuite.EventMediatorPublishableEvents;

namespace Torrimex.Navsuite.SetupProperties.Tests
{
	/// <summary>
	/// A listener that fails on every change of the CD volume.
	/// </summary>
	public class ThrowingListener
	{
		[EventHandler(typeof(EntertainmentCDVolumeChangedEventArgs))]
		private void OnEntertainmentCDVolumeChanged(int newVolume)
		{
			throw new InvalidOperationException("listener failed");
		}
	}
}
