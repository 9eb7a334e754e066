using UnityEngine;

namespace Com.PELRIREL.UI
{
    /// <summary>
    /// The start page; id is the level that was started.
    /// </summary>
    public class StartScene : MonoBehaviour
    {
        public static int id;
    }
}
