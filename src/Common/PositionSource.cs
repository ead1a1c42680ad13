namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// The receiver that gives the vessel's position.
	/// </summary>
	public enum PositionSource
	{
		GPS
	}
}
