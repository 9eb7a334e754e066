/*
 * Reports resume, pause and quit to Umeng analytics from an object kept alive across scene loads.
 */
using UnityEngine;

public class UmengManager : MonoBehaviour
{

	/// <summary>
	/// Starts true, so the first OnApplicationPause call reports a pause and the next reports a
	/// resume.
	/// </summary>
	private bool isPause = true;

	void Start ()
	{
		DontDestroyOnLoad (this.gameObject);
		Umeng.Analytics.onResume (Umeng.Analytics.AppKey, Umeng.Analytics.ChannelId);
	}

	void OnApplicationPause ()
	{
		if (isPause) {
			Umeng.Analytics.onPause ();
		} else {
			Umeng.Analytics.onResume (Umeng.Analytics.AppKey, Umeng.Analytics.ChannelId);
		}
		isPause = !isPause;
	}

	void OnApplicationQuit ()
	{
		Umeng.Analytics.onKillProcess ();
	}
}
