namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// How a position is shown.
	/// </summary>
	public enum PositionFormat
	{
		Lat_Lon
	}
}
