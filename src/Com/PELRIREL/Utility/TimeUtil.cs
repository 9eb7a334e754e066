/*
 * Wraps the current local time, DateTime.Now, in a new XTime through one shared instance.
 */
using System;

namespace Com.PELRIREL.Utility
{
	public class TimeUtil
	{
		public static TimeUtil instance = new TimeUtil();

		/// <summary>
		/// The time now.
		/// </summary>
		public XTime GetTime()
		{
			XTime time = new XTime();
			time.dateTime = DateTime.Now;
			return time;
		}
	}
}
