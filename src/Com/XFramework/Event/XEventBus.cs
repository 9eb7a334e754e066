/*
 * Keeps one multicast delegate per event type: registering combines a subscriber into it,
 * unregistering removes it, and triggering stores the data on the event, then calls the chain.
 */
using System;
using System.Collections.Generic;

namespace Com.XFramework.Event
{
	/// <summary>
	/// Subscribers by event type; a triggered event reaches every subscriber of its type at once.
	/// </summary>
	public class XEventBus
	{
		static Dictionary<Type, XEventSubscriber> subscribers = new Dictionary<Type, XEventSubscriber>();

		public static void RegisterEvent<T>(XEventSubscriber subscriber) where T : XEvent
		{
			XEventSubscriber current;
			subscribers.TryGetValue(typeof(T), out current);
			// current is null for a type not yet seen, and null plus subscriber is just
			// subscriber.
			subscribers[typeof(T)] = current + subscriber;
		}

		public static void UnRegisterEvent<T>(XEventSubscriber subscriber) where T : XEvent
		{
			XEventSubscriber current;
			subscribers.TryGetValue(typeof(T), out current);
			// Removing the last subscriber leaves null under the key, which TriggerEvent skips.
			subscribers[typeof(T)] = current - subscriber;
		}

		public static void TriggerEvent(XEvent eventObject, object data)
		{
			XEventSubscriber current;
			eventObject.data = data;
			// The key is the runtime type, so subscribers of a base type are not called for a
			// subclass's event.
			subscribers.TryGetValue(eventObject.GetType(), out current);
			if (current != null)
				current(eventObject);
		}
	}
}
