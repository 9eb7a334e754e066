/*
 * Drives the end-of-stage result page through its Unity messages and checks the labels, stars,
 * buttons and markers it shows. Shown sets the player's score and the current stage task, wires
 * fresh objects into the page's fields, then sends OnEnable; Closed sends OnDisable. The
 * constructor's id 1001 puts the page in stage mode, and the race test switches to race mode by
 * setting StartScene.id to 2001. Several pages within one test share the player data, so later
 * pages see changes made for earlier ones.
 */
using System.Collections.Generic;
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Event;
using Com.PELRIREL.Object;
using Com.PELRIREL.Sns;
using Com.PELRIREL.StageTask;
using Com.PELRIREL.UI;
using UnityEngine;
using Xunit;

public class InGameUIThroughPageTests : GameTest
{
	public InGameUIThroughPageTests()
	{
		// Both ids are 1001, the stage whose top score the stage-mode test sets through
		// data.topScores.
		StartScene.id = LevelsSelection.id = 1001;
		// A fresh ranking service keeps rankings set up in one test from reaching the next.
		SnsManager.instance.rankingService = new RankingService();
	}

	/// <summary>
	/// The page as the engine shows it at the end of a stage that left this score and task progress.
	/// </summary>
	InGameUIThroughPage Shown(int score, int? progress)
	{
		ObjectManager.instance.mePlayer.score = score;
		// Cleared first so that a null progress leaves no task behind from an earlier call; the
		// page then shows an empty task line.
		StageTaskManager.instance.currentTask = null;
		if (progress.HasValue)
		{
			StageTaskManager.instance.currentTask = new StageTask();
			// The task uses config entry 1, and the assertions imply star thresholds of 500, 800
			// and 1200: score 320 needs 180 more, 500 needs 300 more and 800 needs 400 more.
			StageTaskManager.instance.currentTask.stageTaskVo = ConfigDataManager.instance.GetDataById<StageTaskVo>(1);
			StageTaskManager.instance.currentTask.taskProgress = progress.Value;
		}
		InGameUIThroughPage page = new GameObject("InGameUIThroughPage").AddComponent<InGameUIThroughPage>();
		page.StarS = new GameObject("StarS");
		page.Star = Objects(3);
		page.Scoreinfo = Widget<UILabel>();
		page.StarShow = Objects(4);
		page.Taskinfo = Widget<UILabel>();
		page.RoleUpbtn = new GameObject("RoleUpbtn");
		page.Resetbtn = new GameObject("Resetbtn");
		page.RoleUpCount = Widget<UILabel>();
		page.Maxbtn = new GameObject("Maxbtn");
		// Sent only after every field is wired, so the enable handler finds each one set.
		page.gameObject.SendMessage("OnEnable");
		return page;
	}

	static bool[] Buttons(InGameUIThroughPage page)
	{
		return new[] { page.Resetbtn.activeSelf, page.RoleUpbtn.activeSelf, page.Maxbtn.activeSelf };
	}

	static InGameUIThroughPage Closed(InGameUIThroughPage page)
	{
		// Each finished page is closed; the RoleUp test shows that a closed page no longer
		// refreshes its buttons.
		page.gameObject.SendMessage("OnDisable");
		return page;
	}

	[Fact]
	public void StageModeShowsTheScoreAndWhatTheNextStarNeeds()
	{
		InGameUIThroughPage page = Closed(Shown(320, 320));
		Assert.Equal("当前分数：320", page.Scoreinfo.text);
		Assert.Equal(new[] { false, false, false }, Active(page.Star));
		Assert.Equal("再得180分即可获得第1颗星", page.Taskinfo.text);
		Assert.Equal(new[] { true, false, false }, Buttons(page));
		Assert.Equal(new[] { true, false, false, false }, Active(page.StarShow));
		Assert.False(page.StarS.activeSelf);
	}

	[Fact]
	public void StageModeBranchesOnPhaseRoleLevelAndTopScore()
	{
		InGameUIThroughPage first = Closed(Shown(500, 500));
		Assert.Equal(new[] { true, false, false }, Active(first.Star));
		Assert.Equal("再得300分即可获得第2颗星", first.Taskinfo.text);
		Assert.True(first.StarS.activeSelf);
		Assert.Equal(new[] { false, false, false, false }, Active(first.StarShow));
		InGameUIThroughPage second = Closed(Shown(800, 800));
		Assert.Equal("再得400分即可获得第3颗星", second.Taskinfo.text);
		Assert.True(second.StarS.activeSelf);

		// At level 7 the role-up count reads 3, which fits 10 minus the level, as the RoleUp test
		// also shows at levels 8 and 9.
		data.GetRole(1).lv = 7;
		data.topScores[1001] = 2000;
		InGameUIThroughPage third = Closed(Shown(1300, 1200));
		Assert.Equal(new[] { true, true, true }, Active(third.Star));
		Assert.Equal(new[] { false, true, false }, Buttons(third));
		Assert.Equal("3", third.RoleUpCount.text);
		Assert.True(third.StarS.activeSelf);
		Assert.Equal(new[] { false, true, false, false }, Active(third.StarShow));

		data.GetRole(1).lv = 10;
		// At level 10 the maximum-level button replaces role-up, and this score equals the stored
		// top score of 2000.
		InGameUIThroughPage best = Closed(Shown(2000, 1300));
		Assert.Equal(new[] { false, false, true }, Buttons(best));
		Assert.False(best.StarS.activeSelf);
		Assert.Equal(new[] { false, false, true, false }, Active(best.StarShow));

		InGameUIThroughPage noTask = Closed(Shown(50, null));
		Assert.Equal("当前分数：50", noTask.Scoreinfo.text);
		Assert.Equal(string.Empty, noTask.Taskinfo.text);
		Assert.Equal(new[] { false, false, false, false }, Active(noTask.StarShow));
	}

	[Fact]
	public void RaceModeComparesTheScoreWithThePlayersRankingEntry()
	{
		StartScene.id = 2001;
		RacePage.id = 1;
		SnsManager.instance.rankingService.meUserId = "me";
		InGameUIThroughPage unlisted = Closed(Shown(100, null));
		// With no entry for "me" in race_1, the page shows the same markers as a score that meets
		// the player's entry, as the last assertion checks.
		Assert.Equal(new[] { false, false, true, true }, Active(unlisted.StarShow));

		SnsUser other = new SnsUser();
		other.userId = "other";
		other.score = 900;
		SnsUser me = new SnsUser();
		me.userId = "me";
		me.score = 500;
		// The key race_1 follows RacePage.id 1; a score of 300 falls below the player's own 500,
		// and a score of 500 matches it.
		SnsManager.instance.rankingService.rankingLists["race_1"] = new List<SnsUser> { other, me };
		Assert.Equal(new[] { false, true, true, false }, Active(Closed(Shown(300, null)).StarShow));
		Assert.Equal(new[] { false, false, true, true }, Active(Closed(Shown(500, null)).StarShow));
	}

	[Fact]
	public void RoleUpRaisesTheRoleAndUpdatesThePageWhileItIsShown()
	{
		data.GetRole(1).lv = 8;
		// Left open so that RoleUp's changes reach the page.
		InGameUIThroughPage page = Shown(1300, 1300);
		Assert.Equal("2", page.RoleUpCount.text);
		page.RoleUp();
		Assert.True(UIManager.instance.panels["RoleLvUp"].activeSelf);
		// Each RoleUp writes the profile, which SavedProfile reads back from the temporary folder.
		Assert.Equal(9, SavedProfile().GetRole(1).lv);
		Assert.Equal("1", page.RoleUpCount.text);
		page.RoleUp();
		Assert.Equal(new[] { false, false, true }, Buttons(page));
		// A third call at level 10 leaves the level at 10.
		page.RoleUp();
		Assert.Equal(10, data.GetRole(1).lv);

		Closed(page);
		data.GetRole(1).lv = 5;
		// After OnDisable the level still rises to 6, but the buttons keep their maximum-level
		// state.
		page.RoleUp();
		Assert.Equal(6, data.GetRole(1).lv);
		Assert.Equal(new[] { false, false, true }, Buttons(page));
	}

	[Fact]
	public void ResetAsksForARetry()
	{
		InGameUIThroughPage page = Closed(Shown(320, 320));
		// The reset button raises one retry event whose data is true.
		Assert.Equal(new object[] { true }, EventsOf<InjuredConfirmedEvent>(page.btnReset));
	}
}
