/*
 * Backs one row in a save or load list. isSave chooses whether a click offers to overwrite the
 * slot or loads it right away. Deleting and overwriting both go through the shared
 * ProceedBoxController popup, whose Yes button is rebound on each request. CloseMenu closes
 * whichever menu hosts the row: the in-game menu or the title-screen load screen.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SaveBox : MonoBehaviour
{
	public Image Portrait;
	public TextMeshProUGUI SaveNameLabel;
	public TextMeshProUGUI SaveTypeLabel;
	public TextMeshProUGUI SaveGameDateLabel;
    public TextMeshProUGUI GameDateLabel;
	public Button DeleteButton;
	public Image Panel;

	public string saveSlot;
	/// <summary>
	/// Chosen by whoever builds the row: true for the save list, false for the load list.
	/// </summary>
	[HideInInspector]
	public bool isSave;

	public void SaveSlot()
	{
		// In save mode the "quick" and "auto" slots ignore clicks, so they can't be overwritten
		// from this list; every other slot asks for confirmation first.
		if(isSave)
		{           
            if (saveSlot != "quick" && saveSlot != "auto")
            {
				OverwriteSaveClicked();
			}
		}
		else
		{
			UISounds.instance.PlaySubButton();
			SaveLoad.instance.QuickLoad(saveSlot, false);
			CloseMenu();
		}
	}

    public void DeleteGameButton()
    {
		DeleteSlot();        
    }

    public void DeleteSlot()
	{
		UISounds.instance.PlaySmallButton();
		ProceedBoxController.instance.ProceedPopup.gameObject.SetActive(true);
        ProceedBoxController.instance.ProceedPopup.BoxLabel.text = "Delete Saved Game ? ";
		// The popup is shared, so earlier listeners are removed first; otherwise one Yes press
		// would also run callbacks left over from previous prompts.
		ProceedBoxController.instance.ProceedPopup.YesButton.onClick.RemoveAllListeners();
        ProceedBoxController.instance.ProceedPopup.YesButton.onClick.AddListener(() => ProceedDeleteSlot());
    }

	void ProceedDeleteSlot()
	{
		UISounds.instance.PlaySaveLoad();

		// Each slot's data is split across a SaveGame and a Details file whose names embed
		// saveSlot; both are deleted so the slot disappears completely.
		string directory = Application.persistentDataPath + "/SavedGames//";

		System.IO.File.Delete(directory + "SaveGame" + "-" + saveSlot + ".sav");
		System.IO.File.Delete(directory + "Details" + "-" + saveSlot + ".sav");

		// Removes this row from the list at once; the popup is closed afterwards.
		Destroy(gameObject);

        ProceedBoxController.instance.ProceedPopup.Close();
    }

	public void OverwriteSaveClicked()
	{
		UISounds.instance.PlaySubButton();
		ScreenControllerGame.instance.CloseTooltips();
		ProceedBoxController.instance.ProceedPopup.gameObject.SetActive(true);
		ProceedBoxController.instance.ProceedPopup.BoxLabel.text = GameText.overWriteSavedGame + "?";
		ProceedBoxController.instance.ProceedPopup.YesButton.onClick.RemoveAllListeners();
        ProceedBoxController.instance.ProceedPopup.YesButton.onClick.AddListener(() => ProceedOverwriteSave());
    }

	public void ProceedOverwriteSave()
	{
		UISounds.instance.PlaySaveLoad();
		SaveLoad.instance.QuickSave(saveSlot, true);
		CloseMenu();
        ScreenControllerGame.instance.CloseTooltips();
    }

    public void Rollover()
	{
		// Hover tint: 233/255 ≈ 0.91 on each colour channel gives a light grey, and Rollout
		// restores full white.
		Panel.color = new Color(233f / 255f, 233f / 255f, 233f / 255f, 255f / 255f);
	}

	public void Rollout()
	{
		Panel.color = new Color(255f / 255f, 255f / 255f, 255f / 255f, 255f / 255f);
    }

    public void CloseMenu()
    {
		// Checks the in-game controller first and falls back to the title-screen one, so the same
		// row works in either scene.
		if (ScreenControllerGame.instance != null)
		{
			ScreenControllerGame.instance.MenuWindow.CloseMenu();
		}
		else if (ScreenController.instance != null)
		{
			ScreenController.instance.CloseLoadScreen();
		}
	}
}
