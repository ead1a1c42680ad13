namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Whether the simulator drives the vessel.
	/// </summary>
	public enum SimulateModeEnum
	{
		Off
	}
}
