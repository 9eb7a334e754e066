using Com.XFramework.Event;

namespace Com.PELRIREL.Event
{
	/// <summary>
	/// A role's level went up; the data is the role's id.
	/// </summary>
	public class RoleLvUpEvent : XEvent
	{
	}
}
