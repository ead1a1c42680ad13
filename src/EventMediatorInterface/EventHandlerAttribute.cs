using System;

namespace Torrimex.Navsuite.EventMediatorInterface
{
	/// <summary>
	/// Marks a method that handles one type of event: EventMediatorFacade.Subscribe registers it
	/// under that type, and Publish calls it with the event's values as its arguments.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class EventHandlerAttribute : Attribute
	{
		private Type _EventArgsType;

		public EventHandlerAttribute(Type eventArgsType)
		{
			_EventArgsType = eventArgsType;
		}

		public Type EventArgsType
		{
			get { return _EventArgsType; }
		}
	}
}
