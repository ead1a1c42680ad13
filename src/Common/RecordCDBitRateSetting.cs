namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// The bit rate a CD is recorded at.
	/// </summary>
	public enum RecordCDBitRateSetting
	{
		k192500
	}
}
