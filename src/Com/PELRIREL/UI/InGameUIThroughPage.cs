/*
 * Drives a result panel whose contents are rebuilt each time it is enabled: it shows the player's
 * score, then chooses which star, task-text and button objects are visible. For non-race levels
 * the current stage task's phase decides between showing the amount still needed for the next star
 * with a reset button, or, at phase 3, upgrade or max buttons plus a comparison with the stored
 * best score. Race levels compare the score with the player's ranking-list score instead. While
 * enabled, role level-up events re-run the button refresh; disabling unsubscribes.
 */
using Com.PELRIREL.ConfigData;
using UnityEngine;
using Com.PELRIREL;
using Com.PELRIREL.Data;
using Com.PELRIREL.Event;
using Com.PELRIREL.StageTask;
using Com.PELRIREL.Object;
using Com.XFramework.Event;
using Com.PELRIREL.Sns;

namespace Com.PELRIREL.UI
{
    public class InGameUIThroughPage : MonoBehaviour
    {
        public BuyBtnUp Money;
        public GameObject Free;
        public GameObject StarS;
        public GameObject[] Star;
        public UILabel Scoreinfo;
        public GameObject[] StarShow;
        public UILabel Taskinfo;
        public GameObject RoleUpbtn;
        public GameObject Resetbtn;
        public UILabel RoleUpCount;
        public GameObject Maxbtn;
        /// <summary>
        /// Static, so the count is shared by every instance and outlives re-enabling; GetResetMoney
        /// uses it as an index into the reset cost table.
        /// </summary>
        public static int ResetNum = 0;


        void Start()
        {       
        }
        void Update()
        {
        }
        void OnEnable()
        {
            XEventBus.RegisterEvent<RoleLvUpEvent>(roleLvUp);
            // The panel keeps object states between enables, so every indicator is hidden first
            // and only the ones chosen below are turned back on.
            StarS.SetActive(false);
            foreach (GameObject obj in StarShow)
            {
                obj.SetActive(false);
            }
            GameLevelVo vo = ConfigDataManager.instance.GetDataById<GameLevelVo>(StartScene.id);

            Scoreinfo.text = "当前分数：" + ObjectManager.instance.mePlayer.score;
            Taskinfo.text = string.Empty;
            // In a Race level the score is compared with the player's own ranking entry, not with
            // stage tasks.
            if(vo.LevelsType != LevelsType.Race)
            {
            StageTask.StageTask task = StageTaskManager.instance.currentTask;
            if (task != null)
            {
                // Lights as many stars as completed phases, e.g. phase 2 shows Star[0] and Star[1]
                // and hides the rest.
                for (int i = 0; i < Star.Length; i++)
                {
                    if (i < task.taskPhase)
                       Star[i].SetActive(true);
                    else Star[i].SetActive(false);
                }
                // Phase 3 means all three targets are met; lower phases show what remains for the
                // next star.
                if (task.taskPhase != 3)
                {
                    if(task.taskPhase == 0)
                    {
                        // The format gets the amount still needed and the 1-based star number,
                        // e.g. target 500 with progress 320 gives 180 and 1.
                        Taskinfo.text = string.Format(Localization.Get(task.stageTaskVo.overDescription), task.stageTaskVo.targetParams[0] - task.taskProgress, 1);
                        StarShow[0].SetActive(true);

                    }
                    else if(task.taskPhase == 1)
                    {
                           Taskinfo.text = string.Format(Localization.Get(task.stageTaskVo.overDescription), task.stageTaskVo.targetParams[1] - task.taskProgress, 2);
                          StarS.SetActive(true);

                    } else if(task.taskPhase == 2)
                    {
                        Taskinfo.text = string.Format(Localization.Get(task.stageTaskVo.overDescription), task.stageTaskVo.targetParams[2] - task.taskProgress, 3);
                        StarS.SetActive(true);
                    }
                    RoleUpbtn.SetActive(false);
                    Maxbtn.SetActive(false);
                    Resetbtn.SetActive(true);
                }
                else
                {
                    RoleUpbtn.SetActive(true);
                    Maxbtn.SetActive(true);
                    Resetbtn.SetActive(false);
                    // Runs after both buttons were enabled and leaves only one of them visible,
                    // depending on the role's level.
                    _roleLvUp();

                    // The best score is looked up by LevelsSelection.id, while the level config
                    // above comes from StartScene.id.
                    if (ObjectManager.instance.mePlayer.score < GameDataManager.instance.data.GetMaxScore(LevelsSelection.id))
                    {
                        StarS.SetActive(true);
                        StarShow[1].SetActive(true);
                    }
                    else
                    {
                        StarShow[2].SetActive(true);

                    }
                }
            }
            }else{
                 RaceConfigVo vo1 = ConfigDataManager.instance.GetDataById<RaceConfigVo>(RacePage.id);
                 StarShow[2].SetActive(true);
                // Below the ranking score shows StarShow[1]; matching or beating it shows
                // StarShow[3]; StarShow[2] is shown in both cases.
                if(ObjectManager.instance.mePlayer.score < SnsManager.instance.GetMeScore(vo1.ktPlayRankingListId))
                 {
                     StarShow[1].SetActive(true);
                 }else
                 {
                     StarShow[3].SetActive(true);
                 }
            }
        }
        void OnDisable()
        {
            Debug.Log("rolelvup event");
            // Matches the registration in OnEnable so the handler does not fire while hidden and
            // is not added twice on the next enable.
            XEventBus.UnRegisterEvent<RoleLvUpEvent>(roleLvUp);
        }
        void roleLvUp(XEvent e)
        {
            _roleLvUp();
        }
        void _roleLvUp()
        {
            RoleVo vo = ConfigDataManager.instance.GetDataById<RoleVo>(GameDataManager.instance.data.currentRole);
            Role r = GameDataManager.instance.data.GetRole(GameDataManager.instance.data.currentRole);
            RoleUpbtn.SetActive(false);
            Maxbtn.SetActive(false);
            // The label shows levels left, e.g. topLevel 10 and lv 7 give "3".
            if (r.lv < vo.topLevel)
            {
                RoleUpbtn.SetActive(true);
                RoleUpCount.text = (vo.topLevel - r.lv).ToString();
            }
            else
            {
                Maxbtn.SetActive(true);
            }
            
        }
        public void btnReset()
        {
            XEventBus.TriggerEvent(XEvent.CreateEvent<InjuredConfirmedEvent>(), true);
        }
             
        public void RoleUp()
        {

            RoleLvUp panel = UIManager.instance.AddShowPanel<RoleLvUp>("RoleLvUp");
            panel.UP(GameDataManager.instance.data.currentRole);
        }
        int[] GetResetMoney()
        {        
            // Counts past the table's end reuse its last entry, e.g. length 3 and ResetNum 5 read
            // index 2.
            if (ResetNum < ConfigDataManager.instance.globalConfig.ResetMoney.Length)
                return ConfigDataManager.instance.globalConfig.ResetMoney[ResetNum];
            else
                return ConfigDataManager.instance.globalConfig.ResetMoney[ConfigDataManager.instance.globalConfig.ResetMoney.Length - 1];
        }
    }
}
