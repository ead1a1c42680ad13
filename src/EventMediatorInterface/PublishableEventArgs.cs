using System;

namespace Torrimex.Navsuite.EventMediatorInterface
{
	/// <summary>
	/// Base of every event that goes through the mediator. It carries the values its constructor
	/// was given, which are handed to each handler as its arguments.
	/// </summary>
	public abstract class PublishableEventArgs : EventArgs
	{
		private readonly object[] _Arguments;

		protected PublishableEventArgs(params object[] arguments)
		{
			_Arguments = arguments;
		}

		public object[] Arguments
		{
			get { return _Arguments; }
		}
	}
}
