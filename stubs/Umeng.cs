// Stand-in for the Umeng analytics SDK. There is no server: each call is kept, in order, in events
// for the host to read, and printed while logging is on.
using System;
using System.Collections.Generic;

namespace Umeng
{
	public class Analytics
	{
		public static List<string> events = new List<string>();
		public static bool logEnabled;
		public static string AppKey;
		public static string ChannelId;

		public static void StartWithAppKeyAndChannelId(string appKey, string channelId)
		{
			AppKey = appKey;
			ChannelId = channelId;
			Record("StartWithAppKeyAndChannelId(" + appKey + ", " + channelId + ")");
		}

		public static void SetLogEnabled(bool value)
		{
			logEnabled = value;
			Record("SetLogEnabled(" + value + ")");
		}

		public static void onResume(string appKey, string channelId)
		{
			Record("onResume(" + appKey + ", " + channelId + ")");
		}

		public static void onPause()
		{
			Record("onPause()");
		}

		public static void onKillProcess()
		{
			Record("onKillProcess()");
		}

		protected static void Record(string e)
		{
			events.Add(e);
			if (logEnabled)
				Console.WriteLine("Umeng: " + e);
		}
	}

	public class GA : Analytics
	{
		public static void StartLevel(string level)
		{
			Record("StartLevel(" + level + ")");
		}

		public static void FinishLevel(string level)
		{
			Record("FinishLevel(" + level + ")");
		}
	}
}
