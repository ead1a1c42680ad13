namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// The filter the sounder applies to what it receives.
	/// </summary>
	public enum SounderRecieveFilterEnum
	{
		NoFilter
	}
}
