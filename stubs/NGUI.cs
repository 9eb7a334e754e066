// Stand-in for the NGUI widgets and its Localization: the fields that the scripts set, and the texts
// of the project's localisation file (Resources/localization.json).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

public class Localization
{
	static Dictionary<string, string> texts;

	/// <summary>
	/// The text of key, or the key itself when the file has none.
	/// </summary>
	public static string Get(string key)
	{
		if (texts == null)
			texts = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "localization.json")));
		string text;
		return texts.TryGetValue(key, out text) ? text : key;
	}
}
