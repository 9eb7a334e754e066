using System;
using System.Collections.Generic;
using System.IO;
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Data;
using Com.PELRIREL.UI;
using Com.XFramework.Event;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

// The managers are singletons, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a new player in a temporary profile folder, unpaid billing, all billing
/// switches off and no panels shown.
/// </summary>
public class GameTest
{
	static string folder = Path.Combine(Path.GetTempPath(), "program-tests-" + Environment.ProcessId);
	protected ChannelBilling billing = new ChannelBilling();
	protected SaveData data = new SaveData();
	protected DateTime today = DateTime.Now.Date;

	public GameTest()
	{
		GameDataManager.profileFolder = folder;
		if (File.Exists(Path.Combine(folder, "profile.json")))
			File.Delete(Path.Combine(folder, "profile.json"));
		GameDataManager.instance.data = data;
		GameDataManager.instance.iapImplement = billing;
		UIManager.instance = new UIManager();
		ConfigDataManager.instance.globalConfig.billingSwitches = new bool[5];
	}

	protected static SaveData SavedProfile()
	{
		return JsonConvert.DeserializeObject<SaveData>(File.ReadAllText(Path.Combine(folder, "profile.json")));
	}

	protected static GameObject[] Objects(int count)
	{
		GameObject[] objects = new GameObject[count];
		for (int i = 0; i < count; i++)
			objects[i] = new GameObject("object" + i);
		return objects;
	}

	protected static T Widget<T>() where T : MonoBehaviour, new()
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	protected static bool[] Active(GameObject[] objects)
	{
		return Array.ConvertAll(objects, o => o.activeSelf);
	}

	/// <summary>
	/// The data of each T event triggered while action runs.
	/// </summary>
	protected static object[] EventsOf<T>(Action action) where T : XEvent
	{
		List<object> seen = new List<object>();
		XEventSubscriber subscriber = e => seen.Add(e.data);
		XEventBus.RegisterEvent<T>(subscriber);
		try
		{
			action();
		}
		finally
		{
			XEventBus.UnRegisterEvent<T>(subscriber);
		}
		return seen.ToArray();
	}
}
