// The start: plays the engine's part. It makes each script's objects as a scene would, sends the
// messages in the engine's order, clicks the buttons, and prints what the screen shows after each step.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Data;
using Com.PELRIREL.Event;
using Com.PELRIREL.Object;
using Com.PELRIREL.Sns;
using Com.PELRIREL.StageTask;
using Com.PELRIREL.UI;
using Com.XFramework.Event;
using UnityEngine;
using UnityEngine.SceneManagement;

// Makes count bare objects named name plus index, so ("Star", 3) gives Star0, Star1, Star2; a
// count of 0 gives an empty array.
GameObject[] Objects(string name, int count)
{
	GameObject[] objects = new GameObject[count];
	for (int i = 0; i < count; i++)
		objects[i] = new GameObject(name + i);
	return objects;
}

T Widget<T>(string name) where T : MonoBehaviour, new()
{
	// AddComponent sets the component's gameObject, so the returned widget reaches its object
	// through it.
	return new GameObject(name).AddComponent<T>();
}

string Shown(params GameObject[] objects)
{
	// One word per object from its own activeSelf, e.g. "Star0:on Star1:off"; every new object
	// starts on.
	return string.Join(" ", objects.Select(o => o.name + (o.activeSelf ? ":on" : ":off")));
}

void Print(string step, params string[] lines)
{
	Console.WriteLine("== " + step);
	foreach (string line in lines)
		Console.WriteLine("   " + line);
}

string Player()
{
	SaveData data = GameDataManager.instance.data;
	// The first read of instance loads the profile file if it exists, so the figures can carry
	// over from earlier runs.
	return "coins " + data.coins + ", diamonds " + data.diamonds + ", items {" + string.Join(", ", data.items.Select(i => i.Key + ": " + i.Value)) + "}";
}

string Screen()
{
	// The mask mode shows only while maskOn is set; panels lists only those UIManager has made by
	// name so far.
	return "message: " + UIManager.instance.message + " | mask: " + (UIManager.instance.maskOn ? UIManager.instance.maskMode.ToString() : "off")
		+ " | panels: " + Shown(UIManager.instance.panels.Values.ToArray());
}

void Click(GameObject target, float x, float y)
{
	// GUI.Button is true only while click lies inside its rectangle, left and top edges included;
	// clearing click afterwards keeps later OnGUI passes from clicking anything.
	GUI.click = new Vector2(x, y);
	target.SendMessage("OnGUI");
	GUI.click = null;
}

// Login scene.
loginCon login = Widget<loginCon>("login");
login.gameObject.SendMessage("Start");
login.LoadScene();
// The stub only records the name, so this shows which scene was asked for.
Print("loginCon.LoadScene", "loaded scene: " + SceneManager.loadedScene);

// The Umeng sample, then the manager that reports the application's pauses.
GameObject sample = new GameObject("Example");
sample.AddComponent<Example>();
sample.SendMessage("Start");
Click(sample, 400, 150);
Click(sample, 400, 350);
Print("Example: Start, StartLevel button, FinishLevel button", Umeng.Analytics.events.ToArray());
// events is one static list for Analytics and GA, so clearing it here leaves only UmengManager's
// calls for the next print.
Umeng.Analytics.events.Clear();
GameObject umeng = new GameObject("UmengManager");
umeng.AddComponent<UmengManager>();
umeng.SendMessage("Start");
// SendMessage looks up only a parameterless method, so both messages reach the same
// OnApplicationPause; the step title reads them as a pause and then a resume.
umeng.SendMessage("OnApplicationPause");
umeng.SendMessage("OnApplicationPause");
umeng.SendMessage("OnApplicationQuit");
// keptOnLoad turns true only through DontDestroyOnLoad.
Print("UmengManager: Start, pause, resume, quit", Umeng.Analytics.events.Concat(new[] { "kept across scene loads: " + umeng.keptOnLoad }).ToArray());

// The daily gift panel.
RewardPackageDaily daily = Widget<RewardPackageDaily>("RewardPackageDaily");
daily.RewardPanel = new GameObject("RewardPanel");
daily.RewardPanel2 = new GameObject("RewardPanel2");
daily.RewardPanel3 = new GameObject("RewardPanel3");
// Only RewardPanel starts shown; all fields are filled before Awake is sent, as a scene would have
// them.
daily.RewardPanel2.SetActive(false);
daily.RewardPanel3.SetActive(false);
daily.RewardItems = Objects("RewardItem", 4);
daily.BuyButtons = Objects("BuyButton", 2);
daily.PriceLabels = Objects("PriceLabel", 2);
daily.gameObject.SendMessage("Awake");
Print("RewardPackageDaily.Awake", Shown(daily.RewardItems), Shown(daily.BuyButtons), Shown(daily.PriceLabels));
bool free1 = daily.CheckDaily1();
bool free2 = daily.CheckDaily2();
Print("RewardPackageDaily checks", "gift 1 free: " + free1 + ", gift 2 free: " + free2 + ", gift 3 offered: " + daily.CheckDaily3());
// Buy and Buy2 run only when their check is true; a false check is printed as claimed today.
if (free1)
	daily.Buy();
Print("RewardPackageDaily.Buy" + (free1 ? "" : " (claimed today)"), Player(), Screen(), Shown(daily.RewardPanel, daily.RewardPanel2, daily.RewardPanel3));
if (free2)
	daily.Buy2();
Print("RewardPackageDaily.Buy2" + (free2 ? "" : " (claimed today)"), Player(), Screen(), Shown(daily.RewardPanel, daily.RewardPanel2, daily.RewardPanel3));
// With paying unset the billing stub answers every request as failed; requests is never cleared,
// so the LevelsTask2 print lists these requests too.
daily.Buy3();
Print("RewardPackageDaily.Buy3", "billing asked for: " + string.Join(", ", ((ChannelBilling)GameDataManager.instance.iapImplement).requests), Player(), Screen(), Shown(daily.RewardPanel, daily.RewardPanel2, daily.RewardPanel3));

// The level task panel of level 1002, whose task (2) the last stage left at phase 1 with count 20.
LevelsSelection.id = 1002;
// GetTask makes the task when the profile lacks it; these values are set in memory and reach the
// file only when something calls SaveAsync.
GameDataManager.instance.data.GetTask(2).phase = 1;
GameDataManager.instance.data.GetTask(2).count = 20;
LevelsTask2 levelTask = Widget<LevelsTask2>("LevelsTask2");
levelTask.TaskSlider = Widget<UISlider>("TaskSlider");
levelTask.Star = Objects("Star", 3);
levelTask.TaskPhase = new[] { Widget<UILabel>("TaskPhase0"), Widget<UILabel>("TaskPhase1"), Widget<UILabel>("TaskPhase2") };
levelTask.TaskIcon = Widget<UISprite>("TaskIcon");
levelTask.TaskGet = Widget<UILabel>("TaskGet");
levelTask.TaskTips = Objects("TaskTip", 2);
levelTask.gameObject.SendMessage("OnEnable");
Print("LevelsTask2.OnEnable", "icon " + levelTask.TaskIcon.spriteName + ", targets " + string.Join("/", levelTask.TaskPhase.Select(l => l.text)) + ", slider " + levelTask.TaskSlider.value,
	Shown(levelTask.Star), "TaskGet: " + levelTask.TaskGet.text + ", " + Shown(levelTask.TaskTips));
levelTask.BuyPackage();
Print("LevelsTask2.BuyPackage", "billing asked for: " + string.Join(", ", ((ChannelBilling)GameDataManager.instance.iapImplement).requests), Player(), Screen(), Shown(levelTask.gameObject));

// The stage-clear page after level 1001, with what the stage left behind.
XEventBus.RegisterEvent<InjuredConfirmedEvent>(e => Console.WriteLine("   retry asked: " + e.data));
// Builds a fresh page with every widget field filled and every object on, so each OnEnable starts
// from the same state.
InGameUIThroughPage NewPage()
{
	InGameUIThroughPage shown = Widget<InGameUIThroughPage>("InGameUIThroughPage");
	shown.StarS = new GameObject("StarS");
	shown.Star = Objects("Star", 3);
	shown.Scoreinfo = Widget<UILabel>("Scoreinfo");
	shown.StarShow = Objects("StarShow", 4);
	shown.Taskinfo = Widget<UILabel>("Taskinfo");
	shown.RoleUpbtn = new GameObject("RoleUpbtn");
	shown.Resetbtn = new GameObject("Resetbtn");
	shown.RoleUpCount = Widget<UILabel>("RoleUpCount");
	shown.Maxbtn = new GameObject("Maxbtn");
	return shown;
}
InGameUIThroughPage page = NewPage();
// Reads the page variable when called, so after it is reassigned it describes the new page.
string[] Page()
{
	return new[] { page.Scoreinfo.text + " | task: " + page.Taskinfo.text, Shown(page.Star), Shown(page.StarShow.Concat(new[] { page.StarS }).ToArray()),
		Shown(page.Resetbtn, page.RoleUpbtn, page.Maxbtn) + ", RoleUpCount " + page.RoleUpCount.text };
}
StartScene.id = LevelsSelection.id = 1001;
ObjectManager.instance.mePlayer.score = 1300;
StageTaskManager.instance.currentTask = new StageTask();
// GetDataById gives null when config.json has no StageTaskVo 1. taskPhase counts the targets that
// taskProgress reaches: with targets 500, 1000, 2000, a progress of 1300 gives 2.
StageTaskManager.instance.currentTask.stageTaskVo = ConfigDataManager.instance.GetDataById<StageTaskVo>(1);
StageTaskManager.instance.currentTask.taskProgress = 1300;
page.gameObject.SendMessage("OnEnable");
Print("InGameUIThroughPage.OnEnable (stage mode)", Page());
page.RoleUp();
// GetRole makes the role at level 1 if the profile lacks it, so a level is printed even for a new
// profile.
Print("InGameUIThroughPage.RoleUp", new[] { "role " + GameDataManager.instance.data.currentRole + " lv " + GameDataManager.instance.data.GetRole(GameDataManager.instance.data.currentRole).lv, Screen() }.Concat(Page()).ToArray());
// The header goes out first because the subscriber registered above prints its own line during
// btnReset.
Print("InGameUIThroughPage.btnReset");
page.btnReset();
page.gameObject.SendMessage("OnDisable");

// The same page after race 1, where the player's ranking entry is 800.
SnsUser me = new SnsUser();
me.userId = "me";
me.score = 800;
SnsManager.instance.rankingService.meUserId = "me";
// GetMeScore reads the list with that id and takes the entry whose userId equals meUserId; the
// stub answers at once, so the score is set before GetMeScore returns.
SnsManager.instance.rankingService.rankingLists["race_1"] = new List<SnsUser> { me };
StartScene.id = 2001;
RacePage.id = 1;
// A stage score of 650 against a ranked score of 800.
ObjectManager.instance.mePlayer.score = 650;
page = NewPage();
page.gameObject.SendMessage("OnEnable");
Print("InGameUIThroughPage.OnEnable (race mode)", page.Scoreinfo.text, Shown(page.StarShow));
page.gameObject.SendMessage("OnDisable");
