using System;
using System.Collections.Generic;
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.GameDefs;
using Com.PELRIREL.IAP;

namespace Com.PELRIREL.Data
{
	/// <summary>
	/// The player's profile: currencies, items (id to count), roles, stage tasks and top scores by id,
	/// and the dates on which the daily gifts were last claimed.
	/// </summary>
	public class SaveData
	{
		public int coins;
		public int diamonds;
		public Dictionary<int, int> items = new Dictionary<int, int>();
		public Dictionary<int, Role> roles = new Dictionary<int, Role>();
		public Dictionary<int, Task> tasks = new Dictionary<int, Task>();
		public Dictionary<int, int> topScores = new Dictionary<int, int>();
		public int currentRole = 1;
		public DateTime Dailyfree1;
		public DateTime Dailyfree2;
		public DateTime Dailyfree3;

		/// <summary>
		/// A role that the profile has not yet stored starts at level 1.
		/// </summary>
		public Role GetRole(int id)
		{
			if (!roles.ContainsKey(id))
				roles[id] = new Role();
			return roles[id];
		}

		/// <summary>
		/// A task that the profile has not yet stored starts at phase 0 with count 0.
		/// </summary>
		public Task GetTask(int id)
		{
			if (!tasks.ContainsKey(id))
				tasks[id] = new Task();
			return tasks[id];
		}

		public int GetMaxScore(int levelId)
		{
			int score;
			topScores.TryGetValue(levelId, out score);
			return score;
		}

		/// <summary>
		/// Each row is {kind, ...}: a GameCurrency kind adds row[1] of it, kind 3 adds row[2] of item row[1].
		/// </summary>
		public void GetItems(int[][] itemprize)
		{
			foreach (int[] row in itemprize)
			{
				if (row[0] == (int)GameCurrency.Coin)
					coins += row[1];
				else if (row[0] == (int)GameCurrency.Diamond)
					diamonds += row[1];
				else if (row[0] == 3)
				{
					int count;
					items.TryGetValue(row[1], out count);
					items[row[1]] = count + row[2];
				}
			}
		}

		/// <summary>
		/// Coins and diamonds are taken when there are enough; real money asks the billing SDK for
		/// billing item price. done gets whether it was paid. Every caller passes false as option,
		/// which asks for nothing.
		/// </summary>
		public void BuyProcess(int currency, int price, Action<bool> done, bool option)
		{
			if (currency == (int)GameCurrency.CurrencyInRealWorld)
			{
				GameDataManager.instance.iapImplement.RequestIAP(price.ToString(), new BuyResult(done));
				return;
			}
			bool paid = false;
			if (currency == (int)GameCurrency.Coin && coins >= price)
			{
				coins -= price;
				paid = true;
			}
			else if (currency == (int)GameCurrency.Diamond && diamonds >= price)
			{
				diamonds -= price;
				paid = true;
			}
			done(paid);
		}

		public bool isSwitch2Time()
		{
			return ConfigDataManager.instance.globalConfig.billingSwitches[1];
		}

		public bool isSwitch3Mohu()
		{
			return ConfigDataManager.instance.globalConfig.billingSwitches[2];
		}

		public bool isSwitch5Alltouch()
		{
			return ConfigDataManager.instance.globalConfig.billingSwitches[4];
		}

		/// <summary>
		/// Hands the billing SDK's answer to BuyProcess's caller.
		/// </summary>
		class BuyResult : IIAPResultCallback
		{
			Action<bool> done;

			public BuyResult(Action<bool> done)
			{
				this.done = done;
			}

			public void OnIAPSucess(string iapItemId)
			{
				done(true);
			}

			public void OnIAPFailed(string iapItemId, string errorCode, string errorMessage)
			{
				done(false);
			}
		}
	}
}
