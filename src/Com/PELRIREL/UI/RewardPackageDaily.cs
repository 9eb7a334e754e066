/*
 * Runs a daily reward package screen with three panels shown in sequence. Awake uses the current
 * day of year to pick which reward item is visible, and a switch flag to pick which buy button and
 * price label appear. CheckDaily1–3 compare today's date with the stored last-claim dates
 * Dailyfree1–3. Buy grants the first reward, records the claim, saves, and moves to the second
 * panel. Buy2 does the same for the second reward, then shows the third panel when allowed. Buy3
 * and Buy3CheckSwitch sell a gold pack through BuyProcess and record Dailyfree3 in its callback.
 */
using UnityEngine;
using Com.PELRIREL.Data;
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Utility;
using Com.XFramework.Event;
using Com.PELRIREL.Event;

namespace Com.PELRIREL.UI
{
    public class RewardPackageDaily : MonoBehaviour
    {
        /// <summary>
        /// Only the first Awake sets this; a later instance leaves the existing reference in place.
        /// </summary>
        public static RewardPackageDaily instance;
        /// <summary>
        /// Set in Awake to 1 or 2, and read by Buy to choose the first reward.
        /// </summary>
        int randomID1;
        /// <summary>
        /// Set in Awake to a value from 1 to 4, and read by Buy2 to choose the second reward.
        /// </summary>
        int randomID2;

        public GameObject RewardPanel;
        public GameObject RewardPanel2;
        public GameObject RewardPanel3;
        public GameObject[] RewardItems;
        public GameObject[] BuyButtons;
        public GameObject[] PriceLabels;

        void Awake()
        {

            if(instance == null)
            {
                instance = this;
            }
            XTime time = TimeUtil.instance.GetTime();
            
            // Alternates each day; for example, day 45 is odd and gives 1, and day 46 gives 2.
            if (time.dateTime.Date.DayOfYear % 2 == 1)
            {
                randomID1 = 1;
            }
            else
            {
                randomID1 = 2;
            }
            // Cycles through 1–4; for example, day 45 gives 45 % 4 + 1 = 2, and day 44 gives 1.
            randomID2 = time.dateTime.Date.DayOfYear % 4 + 1;
            //初始化
            for (int i = 0; i < RewardItems.Length; i++)
            {
                RewardItems[i].SetActive(false);
                // The array length decides which id applies: two items follow randomID1 and four
                // follow randomID2. Any other length leaves every item hidden.
                if (RewardItems.Length == 2 && i == randomID1 - 1)
                {
                    RewardItems[i].SetActive(true);
                }
                if (RewardItems.Length == 4 && i == randomID2 - 1)
                {
                    RewardItems[i].SetActive(true);
                }


            }
            //买法
            for (int i = 0; i < BuyButtons.Length; i++)
            {
                // PriceLabels is indexed alongside BuyButtons, so it must be at least as long.
                // Both arrays need at least two entries for the lines below.
                BuyButtons[i].SetActive(false);
                PriceLabels[i].SetActive(false);
            }
            // Shows the pair at index 1 when the switch is on, otherwise the pair at index 0.
            if (GameDataManager.instance.data.isSwitch3Mohu())
            {
                BuyButtons[1].SetActive(true);
                PriceLabels[1].SetActive(true);
            }
            else
            {
                BuyButtons[0].SetActive(true);
                PriceLabels[0].SetActive(true);
            }
            
            



        }
        void Update()
        {

        }
        private void OnEnable()
        {
        }
        public bool CheckDaily1()
        {
            XTime time = TimeUtil.instance.GetTime();
            Debug.Log("CHECK DAILY:" + time.dateTime.Date+ "dailyfree date:"+GameDataManager.instance.data.Dailyfree1.Date);
            // Compares calendar dates only, so a claim made at any hour yesterday allows a claim
            // today. A claim made today returns false until the date changes.
            if (time.dateTime.Date>GameDataManager.instance.data.Dailyfree1.Date)
            {
                //可以
                return true;
            }
            return false;
        }
        public bool CheckDaily2()
        {
            XTime time = TimeUtil.instance.GetTime();
            Debug.Log("CHECK DAILY2:" + time.dateTime.Date + "dailyfree date:" + GameDataManager.instance.data.Dailyfree2.Date);
            if (time.dateTime.Date > GameDataManager.instance.data.Dailyfree2.Date)
            {
                //可以
                return true;
            }
            return false;
        }
        public bool CheckDaily3()
        {
            XTime time = TimeUtil.instance.GetTime();
            Debug.Log("CHECK DAILY3:" + time.dateTime.Date + "dailyfree date:" + GameDataManager.instance.data.Dailyfree3.Date);
            // Same date test as CheckDaily1, but it also requires isSwitch2Time, the flag showBuy3
            // checks before showing the third panel.
            if ((time.dateTime.Date > GameDataManager.instance.data.Dailyfree3.Date)&&GameDataManager.instance.data.isSwitch2Time())
            {
                //可以
                return true;
            }
            return false;
        }
       
        public void Buy()
        {
            // Both branches below replace this placeholder.
            int[][] itemprize = new int[1][] { new int[2] };
            if (randomID1==1)
            {
                // The row is chosen by randomID1, the same value Awake uses to choose which of two
                // reward items is visible.
                itemprize = new int[1][] { new int[2] { 2, 10 } };
            }
            else
            {
                 itemprize = new int[1][] { new int[2] { 1, 100 } };
            }
           
            
            XTime time = TimeUtil.instance.GetTime();
            GameDataManager.instance.data.GetItems(itemprize);
            // Stores the full timestamp, but CheckDaily1 reads only its date part.
            GameDataManager.instance.data.Dailyfree1 = time.dateTime;
            GameDataManager.instance.SaveAsync();
            UIManager.instance.showMessageinfo("GetSuccess", string.Empty);
            // The event is raised before the panels switch, and the first panel then hands over to
            // the second.
            XEventBus.TriggerEvent(XEvent.CreateEvent<BuyRewardPackageEvent>(), true);
            RewardPanel.SetActive(false);
            RewardPanel2.SetActive(true);
        }
        public void Buy2()
        {
            // Awake always sets randomID2 to a value from 1 to 4, so one of the branches below
            // replaces this zero row.
            int[][] itemprize = new int[1][] { new int[4] };
            if (randomID2 == 1)
            {
                itemprize = new int[1][] { new int[4] { 3, 20120 ,1,1} };
            }
            if (randomID2 == 2)
            {
                itemprize = new int[1][] { new int[4] { 3, 20040, 1,1 } };
            }
            if (randomID2 == 3)
            {
                itemprize = new int[1][] { new int[4] { 3, 10001, 1,1} };
            }
            if (randomID2 == 4)
            {
                itemprize = new int[1][] { new int[4] { 3, 10000, 1, 1 } };
            }


            XTime time = TimeUtil.instance.GetTime();
            GameDataManager.instance.data.GetItems(itemprize);
            GameDataManager.instance.data.Dailyfree2 = time.dateTime;
            GameDataManager.instance.SaveAsync();
            UIManager.instance.showMessageinfo("GetSuccess", string.Empty);
            XEventBus.TriggerEvent(XEvent.CreateEvent<BuyRewardPackageEvent>(), true);
            RewardPanel.SetActive(false);
            RewardPanel2.SetActive(false);
            // Both panels are hidden first, so the third panel appears alone or nothing is shown.
            showBuy3();
        }
        public void showBuy3()
        {
            // Uses the same flag that CheckDaily3 requires.
            if (GameDataManager.instance.data.isSwitch2Time())
            {
                RewardPanel3.SetActive(true);
            }
        }
        public void Buy3()
        {
            // Config entry 4 is read fresh on each call. buymoney[0] is the currency type; the
            // price comes from index 2 when the type is 3, and from index 1 otherwise.
            ShopGoldConfigVo config = ConfigData.ConfigDataManager.instance.GetDataById<ShopGoldConfigVo>(4);
            int type = config.buymoney[0];
            int price = (type == 3) ? config.buymoney[2] : config.buymoney[1];
            // The callback hides every panel whatever the result. On success it saves twice, once
            // after adding coins and again after setting Dailyfree3.
            GameDataManager.instance.data.BuyProcess(type, price, (bool result) => {
                if (result)
                {
                    GameDataManager.instance.data.coins += config.gold;
                    GameDataManager.instance.SaveAsync();

                    // Only the first two of the four slots are filled; the rest stay zero.
                    int[] itemprize = new int[4];
                    itemprize[0] = 1; itemprize[1] = config.gold;

                    UIManager.instance.AddShowPanel<SetBoxes>("OnBoxes").OpenBoxes(itemprize, false);
                    XTime time = TimeUtil.instance.GetTime();
                    GameDataManager.instance.data.Dailyfree3 = time.dateTime;
                    GameDataManager.instance.SaveAsync();
                    UIManager.instance.showMessageinfo("BuySuccess", string.Empty);
                }
                RewardPanel.SetActive(false);
                RewardPanel2.SetActive(false);
                RewardPanel3.SetActive(false);
            }, false);
        }
        /// <summary>
        /// Performs the same purchase as Buy3, but does nothing unless isSwitch5Alltouch is set.
        /// </summary>
        public void Buy3CheckSwitch()
        {
            //检查有没有开关
            if (!GameDataManager.instance.data.isSwitch5Alltouch())
            {
                return;
            }
            ShopGoldConfigVo config = ConfigData.ConfigDataManager.instance.GetDataById<ShopGoldConfigVo>(4);
            int type = config.buymoney[0];
            int price = (type == 3) ? config.buymoney[2] : config.buymoney[1];
            GameDataManager.instance.data.BuyProcess(type, price, (bool result) => {
                if (result)
                {
                    GameDataManager.instance.data.coins += config.gold;
                    GameDataManager.instance.SaveAsync();

                    int[] itemprize = new int[4];
                    itemprize[0] = 1; itemprize[1] = config.gold;

                    UIManager.instance.AddShowPanel<SetBoxes>("OnBoxes").OpenBoxes(itemprize, false);
                    XTime time = TimeUtil.instance.GetTime();
                    GameDataManager.instance.data.Dailyfree3 = time.dateTime;
                    GameDataManager.instance.SaveAsync();
                    UIManager.instance.showMessageinfo("BuySuccess", string.Empty);
                }
                RewardPanel.SetActive(false);
                RewardPanel2.SetActive(false);
                RewardPanel3.SetActive(false);
            }, false);
        }
        /// <summary>
        /// On success it shows a message, raises the package event, and sets Dailyfree3 without
        /// saving. In every case it then hides this object and clears the UI mask.
        /// </summary>
        private void BuyBack(bool result,int id)
        {
            if (result)
            {


                UIManager.instance.showMessageinfo("BuySuccess", string.Empty);
                XEventBus.TriggerEvent(XEvent.CreateEvent<BuyRewardPackageEvent>(), true);
               
                XTime time = TimeUtil.instance.GetTime();
                GameDataManager.instance.data.Dailyfree3 = time.dateTime;
               

            }
            
            gameObject.SetActive(false);
            UIManager.instance.OffMask();
        }
        /// <summary>
        /// Closing the first panel leads to the second panel, just as Buy does.
        /// </summary>
        public void OnClose()
        {
            RewardPanel.SetActive(false);
            RewardPanel2.SetActive(true);
        }
        /// <summary>
        /// Hides the first two panels without the showBuy3 step that Buy2 performs.
        /// </summary>
        public void OnClose2()
        {
            RewardPanel.SetActive(false);
            RewardPanel2.SetActive(false);
        }
        /// <summary>
        /// Hides all three panels, as the purchase callbacks do.
        /// </summary>
        public void OnClose3()
        {
            RewardPanel.SetActive(false);
            RewardPanel2.SetActive(false);
            RewardPanel3.SetActive(false);
        }
    }
}
