using System;

namespace Com.PELRIREL.Utility
{
	/// <summary>
	/// A point in time, as TimeUtil gives it.
	/// </summary>
	public class XTime
	{
		public DateTime dateTime;
	}
}
