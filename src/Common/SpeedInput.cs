namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Where the SmartCraft speed comes from.
	/// </summary>
	public enum SpeedInput
	{
		GPS
	}
}
