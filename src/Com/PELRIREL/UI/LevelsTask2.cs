/*
 * Shows the reward task for the level chosen in LevelsSelection each time this object is enabled,
 * filling a three-segment slider, stars and threshold labels from config and saved task data, then
 * offers a package purchase. Purchases go through RewardPackageSet.ForceBuy with BuyBack as
 * callback; BuyBack and CanCelBuy both return to the StartScene panel, hide this object and remove
 * the UI mask.
 */
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Data;
using Com.PELRIREL.Event;
using Com.XFramework.Event;
using UnityEngine;

namespace Com.PELRIREL.UI
{
    public class LevelsTask2 : MonoBehaviour
    {
        public UISlider TaskSlider;
        public GameObject[] Star;
        public UILabel[] TaskPhase;
        public UISprite TaskIcon;
        public UILabel TaskGet;
        public GameObject[] TaskTips;
        void Update()
        {

        }
        /// <summary>
        /// Runs on every enable, so the display reflects current task progress whenever the panel
        /// reopens.
        /// </summary>
        void OnEnable()
        {
            ShowTask();
        }

        void ShowTask()
        {
            GameLevelVo vo = ConfigDataManager.instance.GetDataById<GameLevelVo>(LevelsSelection.id);
            if (vo.taskId != 0)
            {
                StageTaskVo task = ConfigDataManager.instance.GetDataById<StageTaskVo>(vo.taskId);
                Task taskData = GameDataManager.instance.data.GetTask(vo.taskId);
                TaskIcon.spriteName = task.icon;
                // Each phase fills one third of the slider, interpolating count between the
                // previous and next threshold in targetParams; e.g. phase 1 with thresholds 10 and
                // 20 and count 15 gives 0.33 + 0.33 * 5 / 10 = 0.495.
                if (taskData.phase == 0)
                    TaskSlider.value = 0.33f * taskData.count / task.targetParams[0];
                else if (taskData.phase == 1)
                    TaskSlider.value = 0.33f + 0.33f * (taskData.count - task.targetParams[0]) / (task.targetParams[1] - task.targetParams[0]);
                else if (taskData.phase == 2)
                    TaskSlider.value = 0.66f + 0.33f * (taskData.count - task.targetParams[1]) / (task.targetParams[2] - task.targetParams[1]);
                else if (taskData.phase == 3)
                    TaskSlider.value = 1f;
                for (int i = 0; i < 3; i++)
                {
                    // Stars below the current phase are lit, so phase 2 lights the first two and
                    // phase 3 lights all three.
                    if (i < taskData.phase)
                        Star[i].SetActive(true);
                    else if (Star[i].activeSelf)
                        Star[i].SetActive(false);
                }
                for (int i = 0; i < 3; i++)
                    TaskPhase[i].text = task.targetParams[i].ToString();
            }
            // All tips are hidden first so only the one matching the switch shows; the code
            // indexes TaskTips[0] and TaskTips[1], so it needs at least two entries.
            for (int i = 0; i < TaskTips.Length; i++)
                TaskTips[i].SetActive(false);
            if (GameDataManager.instance.data.isSwitch3Mohu())
            {
                TaskGet.text = "领取";
                TaskTips[1].SetActive(true);
            }
            else
            {
                TaskGet.text = "购买";
                TaskTips[0].SetActive(true);
            }
        }

        public void BuyPackage()
        {
            RewardPackageSet.instance.ForceBuy(11, BuyBack);
        }

        /// <summary>
        /// Callback from ForceBuy; on success it shows a message and raises BuyRewardPackageEvent
        /// before returning to StartScene, and in either case it closes this panel.
        /// </summary>
        void BuyBack(bool result, int id)
        {
            if (result)
            {
                UIManager.instance.showMessageinfo("BuySuccess", string.Empty);
                XEventBus.TriggerEvent(XEvent.CreateEvent<BuyRewardPackageEvent>(), true);
                UIManager.instance.ShowPanel("StartScene");
            }
            else
            {
                UIManager.instance.ShowPanel("StartScene");
            }
            this.gameObject.SetActive(false);
            UIManager.instance.OffMask();
        }
        public void CanCelBuy()
        {
            UIManager.instance.ShowPanel("StartScene");
            this.gameObject.SetActive(false);
            UIManager.instance.OffMask();
        }
         

        public void BuyPackageWithSwitch()
        {
            // The purchase only starts when isSwitch5Alltouch is true; otherwise the tap does
            // nothing.
            if (GameDataManager.instance.data.isSwitch5Alltouch())
            {
                RewardPackageSet.instance.ForceBuy(11, BuyBack);
            }
        }
    }
}
