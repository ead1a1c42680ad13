namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// What the radar does when it is powered on.
	/// </summary>
	public enum PowerOnAction
	{
		StandBy
	}
}
