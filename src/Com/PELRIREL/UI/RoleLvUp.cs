using Com.PELRIREL.ConfigData;
using Com.PELRIREL.Data;
using Com.PELRIREL.Event;
using Com.XFramework.Event;
using UnityEngine;

namespace Com.PELRIREL.UI
{
    /// <summary>
    /// The role upgrade panel.
    /// </summary>
    public class RoleLvUp : MonoBehaviour
    {
        /// <summary>
        /// Raises the role's level by one while it is under its top level, saves, and raises
        /// RoleLvUpEvent with the role's id.
        /// </summary>
        public void UP(int roleId)
        {
            RoleVo vo = ConfigDataManager.instance.GetDataById<RoleVo>(roleId);
            Role role = GameDataManager.instance.data.GetRole(roleId);
            if (role.lv < vo.topLevel)
            {
                role.lv++;
                GameDataManager.instance.SaveAsync();
                XEventBus.TriggerEvent(XEvent.CreateEvent<RoleLvUpEvent>(), roleId);
            }
        }
    }
}
