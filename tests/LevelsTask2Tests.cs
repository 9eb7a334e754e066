/*
 * Checks the level task panel. Shown sets the selected level and task 2's phase and count, builds
 * the panel with fresh widgets and sends OnEnable; the tests then read the slider, stars, labels
 * and tips. The purchase tests press the panel's buttons against the billing object, which records
 * each requested package id and, judging by the tests, grants the package only once paying is set.
 * Switch numbers in test names count from 1, so switch 3 is billingSwitches[2].
 */
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Event;
using Com.PELRIREL.UI;
using UnityEngine;
using Xunit;

public class LevelsTask2Tests : GameTest
{
	LevelsTask2 Panel()
	{
		LevelsTask2 panel = new GameObject("LevelsTask2").AddComponent<LevelsTask2>();
		panel.TaskSlider = Widget<UISlider>();
		panel.Star = Objects(3);
		panel.TaskPhase = new[] { Widget<UILabel>(), Widget<UILabel>(), Widget<UILabel>() };
		panel.TaskIcon = Widget<UISprite>();
		panel.TaskGet = Widget<UILabel>();
		panel.TaskTips = Objects(2);
		return panel;
	}

	LevelsTask2 Shown(int level, int phase, int count)
	{
		LevelsSelection.id = level;
		data.GetTask(2).phase = phase;
		data.GetTask(2).count = count;
		LevelsTask2 panel = Panel();
		panel.gameObject.SendMessage("OnEnable");
		return panel;
	}

	[Fact]
	public void OnEnableShowsTheLevelsTask()
	{
		// Level 1002 has phase targets of 10, 30 and 60. A count of 20 lies halfway from 10 to 30,
		// and each phase appears to span 0.33 of the slider: 0.33 + 0.5 × 0.33 = 0.495.
		LevelsTask2 panel = Shown(1002, 1, 20);
		Assert.Equal("task_coins", panel.TaskIcon.spriteName);
		Assert.Equal(new[] { "10", "30", "60" }, System.Array.ConvertAll(panel.TaskPhase, label => label.text));
		Assert.Equal(0.495f, panel.TaskSlider.value, 0.0001f);
		Assert.Equal(new[] { true, false, false }, Active(panel.Star));
		Assert.Equal("购买", panel.TaskGet.text);
		Assert.Equal(new[] { true, false }, Active(panel.TaskTips));
	}

	[Fact]
	public void SliderAndStarsFollowEachPhaseAndTheTipSwitch3()
	{
		// By the same rule, phase 0 with 5 of 10 gives 0.165, phase 2 with 45 between 30 and 60
		// gives 0.66 + 0.165 = 0.825, and phase 3 fills the slider.
		Assert.Equal(0.165f, Shown(1002, 0, 5).TaskSlider.value, 0.0001f);
		LevelsTask2 second = Shown(1002, 2, 45);
		Assert.Equal(0.825f, second.TaskSlider.value, 0.0001f);
		Assert.Equal(new[] { true, true, false }, Active(second.Star));
		LevelsTask2 third = Shown(1002, 3, 60);
		Assert.Equal(1f, third.TaskSlider.value);
		Assert.Equal(new[] { true, true, true }, Active(third.Star));

		ConfigDataManager.instance.globalConfig.billingSwitches[2] = true;
		LevelsSelection.id = 1003;
		// Set beforehand, so the assertion shows that OnEnable on level 1003 with switch 3 on
		// leaves the slider alone.
		third.TaskSlider.value = 0.7f;
		third.gameObject.SendMessage("OnEnable");
		Assert.Equal(0.7f, third.TaskSlider.value);
		Assert.Equal(new[] { true, true, true }, Active(third.Star));
		Assert.Equal("领取", third.TaskGet.text);
		Assert.Equal(new[] { false, true }, Active(third.TaskTips));
	}

	[Fact]
	public void BuyPackageGrantsPackage11OnlyWhenPaid()
	{
		LevelsTask2 panel = Shown(1002, 0, 0);
		// Set to another mode so that the IAPWaiting assertion proves BuyPackage changed it.
		UIManager.instance.maskMode = MaskMode.Transparent;
		object[] raised = EventsOf<BuyRewardPackageEvent>(panel.BuyPackage);
		Assert.Equal(new[] { "11" }, billing.requests);
		Assert.Equal(MaskMode.IAPWaiting, UIManager.instance.maskMode);
		Assert.Empty(raised);
		Assert.Equal(0, data.coins + data.diamonds);
		Assert.Empty(data.items);
		// An unpaid request grants nothing and raises no event, yet it still returns to the start
		// scene, hides the panel and lowers the mask.
		Assert.True(UIManager.instance.panels["StartScene"].activeSelf);
		Assert.False(panel.gameObject.activeSelf);
		Assert.False(UIManager.instance.maskOn);

		billing.paying = true;
		// A fresh UIManager clears the panels and mask state left by the first purchase.
		UIManager.instance = new UIManager();
		panel.gameObject.SetActive(true);
		raised = EventsOf<BuyRewardPackageEvent>(panel.BuyPackage);
		Assert.Equal(5000, SavedProfile().coins);
		Assert.Equal(50, SavedProfile().diamonds);
		// Package 11 grants 5000 coins, 50 diamonds and 3 of item 20120, all saved to the profile.
		Assert.Equal(3, SavedProfile().items[20120]);
		Assert.Equal("购买成功", UIManager.instance.message);
		Assert.Equal(new object[] { true }, raised);
		Assert.True(UIManager.instance.panels["StartScene"].activeSelf);
		Assert.False(panel.gameObject.activeSelf);
		Assert.False(UIManager.instance.maskOn);
	}

	[Fact]
	public void BuyPackageWithSwitchBuysOnlyWithSwitch5()
	{
		LevelsTask2 panel = Shown(1002, 0, 0);
		panel.BuyPackageWithSwitch();
		Assert.Empty(billing.requests);
		Assert.True(panel.gameObject.activeSelf);

		ConfigDataManager.instance.globalConfig.billingSwitches[4] = true;
		panel.BuyPackageWithSwitch();
		Assert.Equal(new[] { "11" }, billing.requests);
		Assert.False(panel.gameObject.activeSelf);
	}

	[Fact]
	public void CanCelBuyReturnsToTheStartScene()
	{
		LevelsTask2 panel = Shown(1002, 0, 0);
		UIManager.instance.OnMask(MaskMode.IAPWaiting);
		// Cancelling lowers the waiting mask opened above and sends no billing request.
		panel.CanCelBuy();
		Assert.True(UIManager.instance.panels["StartScene"].activeSelf);
		Assert.False(panel.gameObject.activeSelf);
		Assert.False(UIManager.instance.maskOn);
		Assert.Empty(billing.requests);
	}
}
