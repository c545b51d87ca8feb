/*
 * Save-slot entry: clicking it saves through the menu's NewSave and closes the menu. Hovering
 * tints its panel light grey, and leaving restores white.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewSaveBox : MonoBehaviour
{
    public Button SaveButton;
    public Image Panel;

    public void SaveSlot()
    {
        ScreenControllerGame.instance.MenuWindow.NewSave();
        ScreenControllerGame.instance.MenuWindow.CloseMenu();
    }

    public void Rollover()
    {
        Panel.color = new Color(0.9137255f, 0.9137255f, 0.9137255f, 1f);
    }

    public void Rollout()
    {
        Panel.color = new Color(1f, 1f, 1f, 1f);
    }
}
