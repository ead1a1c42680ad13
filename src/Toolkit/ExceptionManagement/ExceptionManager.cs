using System;

namespace Torrimex.Toolkit.ExceptionManagement
{
	/// <summary>
	/// Reports the failures that callers catch, so that they can be seen.
	/// </summary>
	public static class ExceptionManager
	{
		/// <summary>
		/// Writes the exception, its type, message and stack trace, to standard error.
		/// </summary>
		public static void Publish(Exception exception)
		{
			Console.Error.WriteLine(exception.ToString());
		}
	}
}
