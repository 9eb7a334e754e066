using UnityEngine;

namespace Com.PELRIREL.UI
{
    /// <summary>
    /// The price button of the stage-clear page; nothing calls it yet.
    /// </summary>
    public class BuyBtnUp : MonoBehaviour
    {
    }
}
