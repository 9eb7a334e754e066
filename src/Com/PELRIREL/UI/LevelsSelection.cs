using UnityEngine;

namespace Com.PELRIREL.UI
{
    /// <summary>
    /// The level selection page; id is the level selected.
    /// </summary>
    public class LevelsSelection : MonoBehaviour
    {
        public static int id;
    }
}
