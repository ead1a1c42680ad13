namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Whether bearings refer to true or magnetic north.
	/// </summary>
	public enum BearingMode
	{
		True,
		Magnetic
	}
}
