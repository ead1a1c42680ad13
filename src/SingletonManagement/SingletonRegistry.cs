using System;
using System.Collections.Generic;

namespace Torrimex.Navsuite.SingletonManagement
{
	/// <summary>
	/// Tracks the construction of the process-wide singletons: the latest state given for each
	/// type.
	/// </summary>
	public static class SingletonRegistry
	{
		private static readonly Dictionary<Type, InstantiationState> _States = new Dictionary<Type, InstantiationState>();

		public static void SetInstantiationState(Type singletonType, InstantiationState state)
		{
			lock(_States)
			{
				_States[singletonType] = state;
			}
		}
	}
}
