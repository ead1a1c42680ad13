namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// The radar scanner fitted.
	/// </summary>
	public enum ScannerType
	{
		Bicone12
	}
}
