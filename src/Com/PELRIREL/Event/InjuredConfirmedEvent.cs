using Com.XFramework.Event;

namespace Com.PELRIREL.Event
{
	/// <summary>
	/// The player asked to retry the stage; the data is true.
	/// </summary>
	public class InjuredConfirmedEvent : XEvent
	{
	}
}
