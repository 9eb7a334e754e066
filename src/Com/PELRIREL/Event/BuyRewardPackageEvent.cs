using Com.XFramework.Event;

namespace Com.PELRIREL.Event
{
	/// <summary>
	/// A gift or package was granted; the data is true.
	/// </summary>
	public class BuyRewardPackageEvent : XEvent
	{
	}
}
