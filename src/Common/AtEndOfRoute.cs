namespace Torrimex.Navsuite.Common
{
	/// <summary>
	/// What navigation does at the end of a route.
	/// </summary>
	public enum AtEndOfRoute
	{
		Leg
	}
}
