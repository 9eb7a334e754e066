/*
 * Runs three small scripts through their Unity messages and checks what they leave in the static
 * Analytics, GUI and SceneManager members. The class does not derive from GameTest because it uses
 * no player data.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Umeng;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void LoginLoadsTheMainScene()
	{
		loginCon login = new GameObject("login").AddComponent<loginCon>();
		login.gameObject.SendMessage("Start");
		login.LoadScene();
		Assert.Equal("main", SceneManager.loadedScene);
	}

	[Fact]
	public void ExampleStartsAnalyticsAndRecordsTheClickedButton()
	{
		// Analytics.events is static, so it is cleared before each stretch whose entries are
		// compared.
		Analytics.events.Clear();
		GameObject sample = new GameObject("sample");
		sample.AddComponent<Example>();
		sample.SendMessage("Start");
		Assert.Equal("app key", Analytics.AppKey);
		Assert.Equal("App Store", Analytics.ChannelId);
		Assert.True(Analytics.logEnabled);
		Assert.Equal(new[] { "StartWithAppKeyAndChannelId(app key, App Store)", "SetLogEnabled(True)" }, Analytics.events);

		Analytics.events.Clear();
		// Of the three clicks, the first two each record one level event and the third records
		// nothing.
		GUI.click = new Vector2(160, 110);
		sample.SendMessage("OnGUI");
		GUI.click = new Vector2(640, 390);
		sample.SendMessage("OnGUI");
		GUI.click = new Vector2(400, 250);
		sample.SendMessage("OnGUI");
		// Reset so that later OnGUI calls see no click.
		GUI.click = null;
		Assert.Equal(new[] { "StartLevel(your level name)", "FinishLevel(your level name)" }, Analytics.events);
	}

	[Fact]
	public void UmengManagerReportsResumePauseInTurnAndTheKill()
	{
		Analytics.StartWithAppKeyAndChannelId("key", "channel");
		Analytics.events.Clear();
		GameObject manager = new GameObject("UmengManager");
		manager.AddComponent<UmengManager>();
		manager.SendMessage("Start");
		Assert.True(manager.keptOnLoad);
		manager.SendMessage("OnApplicationPause");
		manager.SendMessage("OnApplicationPause");
		manager.SendMessage("OnApplicationPause");
		manager.SendMessage("OnApplicationQuit");
		// The list holds one entry per message sent: Start's resume, then pause, resume and pause
		// from the three pause messages, and finally the kill on quit.
		Assert.Equal(new[] { "onResume(key, channel)", "onPause()", "onResume(key, channel)", "onPause()", "onKillProcess()" }, Analytics.events);
	}
}
