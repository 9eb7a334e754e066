using UnityEngine;

namespace Com.PELRIREL.UI
{
    /// <summary>
    /// The panel that shows a reward that was granted.
    /// </summary>
    public class SetBoxes : MonoBehaviour
    {
        /// <summary>
        /// The reward shown: {kind, amount, ...}.
        /// </summary>
        public int[] reward;

        /// <summary>
        /// Every caller passes false as option, which asks for nothing.
        /// </summary>
        public void OpenBoxes(int[] reward, bool option)
        {
            this.reward = reward;
        }
    }
}
