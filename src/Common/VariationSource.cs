namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// Where the magnetic variation comes from.
	/// </summary>
	public enum VariationSource
	{
		FromPosition
	}
}
