/*
 * Contract for objects that receive XEvent notifications through OnXEvent.
 */
namespace Com.XFramework.Event
{
	public interface IXEventListener
	{
		void OnXEvent(XEvent eventObject);
	}
}
