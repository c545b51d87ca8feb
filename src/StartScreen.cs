using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The title scene's main page: new game, continue, load, options, credits and quit.
/// </summary>
public class StartScreen : MonoBehaviour
{
    public static StartScreen instance;

    public Button ContinueButton;
    public Button LoadButton;
    public GameObject ComingSoon;

    [TextArea]
    public string creditsText;
    [TextArea]
    public string announcementText;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Continue and load need a save, and continue needs the newest slot that CheckSaveFiles finds.
    /// </summary>
    void Start()
    {
        bool hasSaves = CheckIfSaveDirectoryEmpty();
        ContinueButton.interactable = hasSaves;
        LoadButton.interactable = hasSaves;

        if (hasSaves)
        {
            SaveLoad.instance.CheckSaveFiles();
        }

        // The announcement opens by itself the first time the title shows in a run.
        if (!DeadfallSaloon.announcementServed)
        {
            ScreenController.instance.AnnounceWindow.Open(announcementText, false);
        }
    }

    public void OpenAnnouncement()
    {
        UISounds.instance.PlayButton();
        ScreenController.instance.AnnounceWindow.Open(announcementText, false);
    }

    /// <summary>
    /// True when the save folder holds at least one save file, i.e. when there is something to
    /// load. It reads only the disk, so the game scene may call it after this screen is gone.
    /// </summary>
    public bool CheckIfSaveDirectoryEmpty()
    {
        string saveDirectory = Application.persistentDataPath + "/SavedGames/";

        return Directory.Exists(saveDirectory) && Directory.GetFiles(saveDirectory, "*.sav").Length > 0;
    }

    public void NewGame()
    {
        UISounds.instance.PlayButton();
        ScreenController.instance.SetupScreen.gameObject.SetActive(true);
        ScreenController.instance.SetupScreen.Open();
    }

    public void ContinueGame()
    {
        UISounds.instance.PlayButton();
        SaveLoad.instance.Continue();
    }

    public void LoadGame()
    {
        UISounds.instance.PlayButton();
        ScreenController.instance.OpenLoadScreen();
    }

    public void OpenOptions()
    {
        ScreenController.instance.OpenOptions();
    }

    public void OpenCredits()
    {
        UISounds.instance.PlayButton();
        ScreenController.instance.CreditsWindow.Open(creditsText, false);
    }

    public void QuitGame()
    {
        Application.Quit();
    }
}
