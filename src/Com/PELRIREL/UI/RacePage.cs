using UnityEngine;

namespace Com.PELRIREL.UI
{
    /// <summary>
    /// The race page; id is the race chosen.
    /// </summary>
    public class RacePage : MonoBehaviour
    {
        public static int id;
    }
}
