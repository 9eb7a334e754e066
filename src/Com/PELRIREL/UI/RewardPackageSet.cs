using System;
using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Data;
using Com.PELRIREL.GameDefs;

namespace Com.PELRIREL.UI
{
    public class RewardPackageSet
    {
        public static RewardPackageSet instance = new RewardPackageSet();

        /// <summary>
        /// Buys billing item packageId with real money behind the IAPWaiting mask; when it is paid,
        /// grants the package's items and saves. done gets (paid, packageId); the caller takes the
        /// mask off.
        /// </summary>
        public void ForceBuy(int packageId, Action<bool, int> done)
        {
            UIManager.instance.OnMask(MaskMode.IAPWaiting);
            GameDataManager.instance.data.BuyProcess((int)GameCurrency.CurrencyInRealWorld, packageId, (bool result) =>
            {
                if (result)
                {
                    RewardPackageVo vo = ConfigDataManager.instance.GetDataById<RewardPackageVo>(packageId);
                    GameDataManager.instance.data.GetItems(vo.itemprize);
                    GameDataManager.instance.SaveAsync();
                }
                done(result, packageId);
            }, false);
        }
    }
}
