// Stand-ins for the engine-drawn top menu and panels of the interface.
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public class SCTopMenu
    {
        public void UpdateFonts()
        {
            Debug.Log("SCTopMenu.UpdateFonts");
        }
    }

    public class SCChefHatsPanel
    {
        public void ApplyTextConfig()
        {
            Debug.Log("SCChefHatsPanel.ApplyTextConfig");
        }

        public void SetDefaultChefHats()
        {
            Debug.Log("SCChefHatsPanel.SetDefaultChefHats");
        }
    }

    public class SCBoosterPackPanel
    {
        public Text mBoosterPackPanelTimeText = new Text();
    }
}
