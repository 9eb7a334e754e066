using UnityEngine;

public class Example : MonoBehaviour
{
	void Start ()
	{
		//You MUST put this code in your start method！
		Umeng.Analytics.StartWithAppKeyAndChannelId ("app key","App Store");
		// Turns on SDK logging; it runs after the start call, which must come first.
		Umeng.Analytics.SetLogEnabled (true);
	}
	
	void OnGUI ()
	{
		// Rect is x, y, width, height in GUI pixels from the top-left.
		if (GUI.Button (new Rect (150, 100, 500, 100), "StartLevel")) {
			Umeng.GA.StartLevel ("your level name");
		}

		if (GUI.Button (new Rect (150, 300, 500, 100), "FinishLevel")) {
			Umeng.GA.FinishLevel ("your level name");
		}

	}

}
