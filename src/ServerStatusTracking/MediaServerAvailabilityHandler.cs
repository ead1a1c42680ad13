namespace Torrimex.Navsuite.ServerStatusTracking
{
	/// <summary>
	/// Process-wide holder of the media server, the machine that serves the music and video
	/// libraries.
	/// </summary>
	public class MediaServerAvailabilityHandler
	{
		private static readonly MediaServerAvailabilityHandler _Instance = new MediaServerAvailabilityHandler();

		private string _MediaServer;

		private MediaServerAvailabilityHandler()
		{
		}

		public static MediaServerAvailabilityHandler Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// The name of the media server, as taken from a UNC library path.
		/// </summary>
		public string MediaServer
		{
			get { return _MediaServer; }
			set { _MediaServer = value; }
		}
	}
}
