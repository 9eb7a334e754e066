/*
 * Checks the daily reward panel and its three sub-panels: a free gift, a free item and a gold pack
 * bought through billing. Panel builds the object with a chosen number of reward items, leaves
 * only the first sub-panel visible and sends Awake. The day of the year decides which gift or item
 * applies. Each claim stamps a Dailyfree date in the player data and saves the profile, and the
 * matching check then stays false for the rest of that day.
 */
using System;
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Event;
using Com.PELRIREL.UI;
using UnityEngine;
using Xunit;

public class RewardPackageDailyTests : GameTest
{
	/// <summary>
	/// Read once per test instance; the expectations use it modulo the number of reward items.
	/// </summary>
	int day = DateTime.Now.DayOfYear;

	RewardPackageDaily Panel(int rewardItems)
	{
		RewardPackageDaily panel = new GameObject("RewardPackageDaily").AddComponent<RewardPackageDaily>();
		panel.RewardPanel = new GameObject("RewardPanel");
		panel.RewardPanel2 = new GameObject("RewardPanel2");
		panel.RewardPanel3 = new GameObject("RewardPanel3");
		panel.RewardPanel2.SetActive(false);
		panel.RewardPanel3.SetActive(false);
		panel.RewardItems = Objects(rewardItems);
		panel.BuyButtons = Objects(2);
		panel.PriceLabels = Objects(2);
		panel.gameObject.SendMessage("Awake");
		return panel;
	}

	static bool[] Panels(RewardPackageDaily panel)
	{
		return new[] { panel.RewardPanel.activeSelf, panel.RewardPanel2.activeSelf, panel.RewardPanel3.activeSelf };
	}

	[Fact]
	public void AwakeShowsTodaysItemAndTheButtonOfSwitch3()
	{
		// With two items, odd days show the first item and even days the second; for example, day
		// 45 shows item 0.
		Assert.Equal(new[] { day % 2 == 1, day % 2 == 0 }, Active(Panel(2).RewardItems));
		bool[] four = new bool[4];
		four[day % 4] = true;
		Assert.Equal(four, Active(Panel(4).RewardItems));
		RewardPackageDaily three = Panel(3);
		// Three items fit neither case, so all of them stay hidden.
		Assert.Equal(new[] { false, false, false }, Active(three.RewardItems));
		Assert.Equal(new[] { true, false }, Active(three.BuyButtons));
		Assert.Equal(new[] { true, false }, Active(three.PriceLabels));

		ConfigDataManager.instance.globalConfig.billingSwitches[2] = true;
		RewardPackageDaily switched = Panel(2);
		// Switch 3 (billingSwitches[2]) moves the visible buy button and price from the first slot
		// to the second.
		Assert.Equal(new[] { false, true }, Active(switched.BuyButtons));
		Assert.Equal(new[] { false, true }, Active(switched.PriceLabels));
	}

	[Fact]
	public void ChecksAreTrueUntilClaimedTodayAndTheThirdNeedsSwitch2()
	{
		RewardPackageDaily panel = Panel(2);
		Assert.True(panel.CheckDaily1());
		Assert.True(panel.CheckDaily2());
		// The third check also needs switch 2, which is billingSwitches[1].
		Assert.False(panel.CheckDaily3());
		ConfigDataManager.instance.globalConfig.billingSwitches[1] = true;
		Assert.True(panel.CheckDaily3());

		// A stamp one hour after midnight today counts as claimed today.
		data.Dailyfree1 = data.Dailyfree2 = data.Dailyfree3 = today.AddHours(1);
		Assert.False(panel.CheckDaily1());
		Assert.False(panel.CheckDaily2());
		Assert.False(panel.CheckDaily3());
	}

	[Fact]
	public void BuyGrantsTodaysFreeGiftAndStampsTheDay()
	{
		RewardPackageDaily panel = Panel(2);
		object[] raised = EventsOf<BuyRewardPackageEvent>(panel.Buy);
		// Odd days give 10 diamonds and even days give 100 coins.
		Assert.Equal(day % 2 == 1 ? 10 : 0, data.diamonds);
		Assert.Equal(day % 2 == 1 ? 0 : 100, data.coins);
		Assert.Equal(today, data.Dailyfree1.Date);
		Assert.Equal(today, SavedProfile().Dailyfree1.Date);
		Assert.Equal(data.coins, SavedProfile().coins);
		Assert.Equal("领取成功", UIManager.instance.message);
		Assert.Equal(new object[] { true }, raised);
		Assert.Equal(new[] { false, true, false }, Panels(panel));
		Assert.False(panel.CheckDaily1());
	}

	[Fact]
	public void Buy2GrantsTodaysItemAndOffersThePaidPackOnlyWithSwitch2()
	{
		// Item ids indexed by the day modulo 4; for example, day 46 gives index 2, which is item
		// 10001.
		int[] itemOfDay = { 20120, 20040, 10001, 10000 };
		RewardPackageDaily panel = Panel(4);
		panel.Buy2();
		Assert.Equal(1, data.items[itemOfDay[day % 4]]);
		Assert.Single(data.items);
		Assert.Equal(today, SavedProfile().Dailyfree2.Date);
		// Without switch 2 the claim closes every sub-panel; with it, the gold pack is offered
		// next.
		Assert.Equal(new[] { false, false, false }, Panels(panel));

		ConfigDataManager.instance.globalConfig.billingSwitches[1] = true;
		panel.Buy2();
		Assert.Equal(new[] { false, false, true }, Panels(panel));
	}

	[Fact]
	public void Buy3GrantsTheGoldPackOnlyWhenPaid()
	{
		RewardPackageDaily panel = Panel(2);
		panel.RewardPanel3.SetActive(true);
		panel.Buy3();
		// Pack 4 goes through billing. Unpaid, nothing is granted, stamped or announced, but the
		// sub-panel still closes.
		Assert.Equal(new[] { "4" }, billing.requests);
		Assert.Equal(0, data.coins);
		Assert.Equal(DateTime.MinValue, data.Dailyfree3);
		Assert.Null(UIManager.instance.message);
		Assert.Equal(new[] { false, false, false }, Panels(panel));

		billing.paying = true;
		panel.RewardPanel3.SetActive(true);
		panel.Buy3();
		Assert.Equal(1000, data.coins);
		Assert.Equal(1000, SavedProfile().coins);
		// The boxes panel receives this reward array and is shown.
		Assert.Equal(new[] { 1, 1000, 0, 0 }, UIManager.instance.panels["OnBoxes"].GetComponent<SetBoxes>().reward);
		Assert.True(UIManager.instance.panels["OnBoxes"].activeSelf);
		Assert.Equal(today, SavedProfile().Dailyfree3.Date);
		Assert.Equal("购买成功", UIManager.instance.message);
		Assert.Equal(new[] { false, false, false }, Panels(panel));
	}

	[Fact]
	public void Buy3TakesNothingForAPriceThePlayerCannotMeet()
	{
		ShopGoldConfigVo pack = ConfigDataManager.instance.GetDataById<ShopGoldConfigVo>(4);
		// The config object is shared across tests, so the finally block restores its price even
		// if a call throws.
		int[] shipped = pack.buymoney;
		data.coins = 499;
		data.diamonds = 499;
		try
		{
			// Both prices of 500 exceed the 499 coins and 499 diamonds the player holds, and
			// neither call deducts, stamps or reaches billing.
			pack.buymoney = new[] { 1, 500, 4 };
			Panel(2).Buy3();
			pack.buymoney = new[] { 2, 500, 4 };
			Panel(2).Buy3();
		}
		finally
		{
			pack.buymoney = shipped;
		}
		Assert.Equal(499, data.coins);
		Assert.Equal(499, data.diamonds);
		Assert.Equal(DateTime.MinValue, data.Dailyfree3);
		Assert.Empty(billing.requests);
	}

	[Fact]
	public void Buy3CheckSwitchBuysOnlyWithSwitch5()
	{
		RewardPackageDaily panel = Panel(2);
		panel.RewardPanel3.SetActive(true);
		billing.paying = true;
		// With switch 5 off the call does nothing, so sub-panels 1 and 3 stay open even though
		// billing would pay.
		panel.Buy3CheckSwitch();
		Assert.Empty(billing.requests);
		Assert.Equal(new[] { true, false, true }, Panels(panel));

		ConfigDataManager.instance.globalConfig.billingSwitches[4] = true;
		panel.Buy3CheckSwitch();
		Assert.Equal(1000, data.coins);
		Assert.Equal(today, data.Dailyfree3.Date);
		Assert.Equal(new[] { false, false, false }, Panels(panel));
	}

	[Fact]
	public void CloseButtonsHideTheirPanels()
	{
		RewardPackageDaily panel = Panel(2);
		panel.RewardPanel3.SetActive(true);
		// Each close button hides only its own sub-panel.
		panel.OnClose();
		Assert.Equal(new[] { false, true, true }, Panels(panel));
		panel.OnClose2();
		Assert.Equal(new[] { false, false, true }, Panels(panel));
		panel.OnClose3();
		Assert.Equal(new[] { false, false, false }, Panels(panel));
	}
}
