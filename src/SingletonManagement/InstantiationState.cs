namespace Torrimex.Navsuite.SingletonManagement
{
	/// <summary>
	/// How far the construction of a singleton has come.
	/// </summary>
	public enum InstantiationState
	{
		EnteringConstructor,
		ExitingConstructor
	}
}
