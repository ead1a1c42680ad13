namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// The differential correction the GPS applies.
	/// </summary>
	public enum DifferentialOperation
	{
		WAAS
	}
}
