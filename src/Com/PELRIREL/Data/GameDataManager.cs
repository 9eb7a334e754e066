using System;
using System.IO;
using Com.PELRIREL.IAP;
using Newtonsoft.Json;

namespace Com.PELRIREL.Data
{
	/// <summary>
	/// Holds the player's data, loaded from the profile file when the manager is made.
	/// </summary>
	public class GameDataManager
	{
		/// <summary>
		/// The folder of the profile file; tests point it at a temporary folder before first use.
		/// </summary>
		public static string profileFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Program");
		static GameDataManager _instance;
		public SaveData data;
		/// <summary>
		/// The billing SDK that real-money purchases go to.
		/// </summary>
		public IIAPImplement iapImplement = new ChannelBilling();

		public static GameDataManager instance
		{
			get
			{
				if (_instance == null)
					_instance = new GameDataManager();
				return _instance;
			}
		}

		GameDataManager()
		{
			data = File.Exists(ProfilePath()) ? JsonConvert.DeserializeObject<SaveData>(File.ReadAllText(ProfilePath())) : new SaveData();
		}

		/// <summary>
		/// Writes data to the profile file; it is written when the call returns.
		/// </summary>
		public void SaveAsync()
		{
			Directory.CreateDirectory(profileFolder);
			File.WriteAllText(ProfilePath(), JsonConvert.SerializeObject(data, Formatting.Indented));
		}

		static string ProfilePath()
		{
			return System.IO.Path.Combine(profileFolder, "profile.json");
		}
	}
}
