/*
 * Delegate type for handlers that take a single XEvent.
 */
namespace Com.XFramework.Event
{
	public delegate void XEventSubscriber(XEvent eventObject);
}
