using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Com.PELRIREL.ConfigData
{
	/// <summary>
	/// The game's configuration, loaded once from Resources/config.json: globalConfig, and a table of
	/// records for each record type, named as the type and looked up by id.
	/// </summary>
	public class ConfigDataManager
	{
		public static ConfigDataManager instance = new ConfigDataManager();
		public GlobalConfig globalConfig;
		Dictionary<string, Dictionary<int, object>> tables = new Dictionary<string, Dictionary<int, object>>();

		ConfigDataManager()
		{
			JObject root = JObject.Parse(File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", "config.json")));
			globalConfig = root["globalConfig"].ToObject<GlobalConfig>();
			foreach (JProperty table in root.Properties())
			{
				Type type = Type.GetType("Com.PELRIREL.ConfigData." + table.Name);
				if (type == null)
					continue;
				Dictionary<int, object> records = new Dictionary<int, object>();
				foreach (JToken record in table.Value)
					records[(int)record["id"]] = record.ToObject(type);
				tables[table.Name] = records;
			}
		}

		/// <summary>
		/// The record of type T with that id, null when there is none.
		/// </summary>
		public T GetDataById<T>(int id) where T : class
		{
			Dictionary<int, object> records;
			object record;
			if (tables.TryGetValue(typeof(T).Name, out records) && records.TryGetValue(id, out record))
				return (T)record;
			return null;
		}
	}
}
