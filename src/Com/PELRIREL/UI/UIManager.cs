using System.Collections.Generic;
using UnityEngine;

namespace Com.PELRIREL.UI
{
    /// <summary>
    /// Shows the panels by name, the message line and the mask over the screen.
    /// </summary>
    public class UIManager
    {
        public static UIManager instance = new UIManager();
        public Dictionary<string, GameObject> panels = new Dictionary<string, GameObject>();
        public string message;
        public bool maskOn;
        public MaskMode maskMode;

        public void ShowPanel(string name)
        {
            GetPanel(name).SetActive(true);
        }

        /// <summary>
        /// The panel of that name with its component T, made on first use, shown.
        /// </summary>
        public T AddShowPanel<T>(string name) where T : MonoBehaviour, new()
        {
            GameObject panel = GetPanel(name);
            T component = panel.GetComponent<T>();
            if (component == null)
                component = panel.AddComponent<T>();
            panel.SetActive(true);
            return component;
        }

        public void showMessageinfo(string key, string extra)
        {
            message = Localization.Get(key) + extra;
        }

        public void OnMask(MaskMode mode)
        {
            maskMode = mode;
            maskOn = true;
        }

        public void OffMask()
        {
            maskOn = false;
        }

        GameObject GetPanel(string name)
        {
            if (!panels.ContainsKey(name))
                panels[name] = new GameObject(name);
            return panels[name];
        }
    }
}
