using System;
using System.Collections.Generic;
using System.Reflection;
using Torrimex.Navsuite.EventMediatorInterface;

namespace Torrimex.Navsuite.EventMediator
{
	/// <summary>
	/// Process-wide mediator: subscribers register their [EventHandler] methods, and each
	/// published event is handed at once to the methods registered under its type.
	/// </summary>
	public static class EventMediatorFacade
	{
		/// <summary>
		/// The handlers of each event type, each with its subscriber, in the order of subscription.
		/// </summary>
		private static readonly Dictionary<Type, List<KeyValuePair<object, MethodInfo>>> _Handlers = new Dictionary<Type, List<KeyValuePair<object, MethodInfo>>>();

		/// <summary>
		/// Registers every instance method of the subscriber's type, public or not, that carries
		/// [EventHandler], under the event type that the attribute names.
		/// </summary>
		public static void Subscribe(object subscriber)
		{
			MethodInfo[] methods = subscriber.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			lock(_Handlers)
			{
				foreach(MethodInfo method in methods)
				{
					foreach(EventHandlerAttribute attribute in method.GetCustomAttributes(typeof(EventHandlerAttribute), false))
					{
						List<KeyValuePair<object, MethodInfo>> handlers;
						if(!_Handlers.TryGetValue(attribute.EventArgsType, out handlers))
						{
							handlers = new List<KeyValuePair<object, MethodInfo>>();
							_Handlers.Add(attribute.EventArgsType, handlers);
						}
						handlers.Add(new KeyValuePair<object, MethodInfo>(subscriber, method));
					}
				}
			}
		}

		/// <summary>
		/// Calls each handler registered under the event's own type with the event's values. The
		/// handlers run outside the lock, and an exception that one throws reaches the caller.
		/// </summary>
		public static void Publish(PublishableEventArgs anEvent)
		{
			List<KeyValuePair<object, MethodInfo>> handlers;
			lock(_Handlers)
			{
				if(!_Handlers.TryGetValue(anEvent.GetType(), out handlers))
				{
					return;
				}
				handlers = new List<KeyValuePair<object, MethodInfo>>(handlers);
			}
			foreach(KeyValuePair<object, MethodInfo> handler in handlers)
			{
				handler.Value.Invoke(handler.Key, BindingFlags.DoNotWrapExceptions, null, anEvent.Arguments, null);
			}
		}
	}
}
