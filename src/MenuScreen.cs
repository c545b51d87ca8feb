/*
 * Drives the in-game menu, switching between main, save, load and credits panels. Each Open method
 * sets the heading text, closes tooltips where needed, hides every panel through ResetScreens and
 * then shows just one. The save and load panels rebuild their save boxes from SaveLoad each time
 * they open. Returning to the title fades the music and the screen for one second before loading
 * scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class MenuScreen : MonoBehaviour
{
    public TextMeshProUGUI ScreenLabel;
    public GameObject MainScreen;
    public SaveScreen SavingScreen;
    public LoadScreen LoadingScreen;
    public GameObject CreditsScreen;
    public Button SaveButton;
    public Button LoadButton;

    public void Open()
    {
        ScreenLabel.text = GameText.menu;
        // Hiding all four panels first means only the panel activated next stays visible.
        ResetScreens();
        MainScreen.gameObject.SetActive(true);
    }

    public void ResetScreens()
    {
        MainScreen.gameObject.SetActive(false);
        SavingScreen.gameObject.SetActive(false);
        LoadingScreen.gameObject.SetActive(false);
        CreditsScreen.gameObject.SetActive(false);
    }

    public void OpenSaveScreen()
    {
        ScreenLabel.text = GameText.saveGame;
        ScreenControllerGame.instance.CloseTooltips();

        // Removing the boxes left from an earlier opening keeps them from piling up when the grid
        // is rebuilt.
        foreach (Transform c in SavingScreen.Grid)
        {
            Destroy(c.gameObject);
        }

        // Save files are scanned again before the boxes are built, so the list matches the files
        // now on disk.
        SaveLoad.instance.CheckSaveFiles();
        SaveLoad.instance.GenerateSaveBoxes(true, SavingScreen.Grid, this);

        ResetScreens();
        SavingScreen.gameObject.SetActive(true);
    }

    public void OpenLoadScreen()
    {
        ScreenLabel.text = GameText.loadGame;
        ScreenControllerGame.instance.CloseTooltips();

        foreach (Transform c in LoadingScreen.Grid)
        {
            Destroy(c.gameObject);
        }

        SaveLoad.instance.CheckSaveFiles();
        // The load grid gets false and no menu reference, while the save grid gets true and this
        // menu.
        SaveLoad.instance.GenerateSaveBoxes(false, LoadingScreen.Grid, null);
        ResetScreens();
        LoadingScreen.gameObject.SetActive(true);
    }

    public void OpenOptionsScreen()
    {
        OptionsBoxController.instance.OpenOptions(true);
    }

    public void OpenCreditsScreen()
    {
        ScreenLabel.text = GameText.credits;
        ScreenControllerGame.instance.CloseTooltips();
        ResetScreens();
        CreditsScreen.gameObject.SetActive(true);
    }

    public void LoadLatest()
    {
        SaveLoad.instance.Continue();
        CloseMenu();
    }

    public void NewSave()
    {
        UISounds.instance.PlaySaveLoad();

        // A slot of 0 becomes 1, so the save is named "1". A slot of 3 is named "3".
        if(SaveLoad.instance.nextSaveSlot == 0)
        {
            SaveLoad.instance.nextSaveSlot = 1;
        }

        SaveLoad.instance.QuickSave(SaveLoad.instance.nextSaveSlot.ToString(), true);
        CloseMenu();
    }

    public void BackToMenu()
    {
        ScreenControllerGame.instance.CloseTooltips();
        GameMusic.instance.FadeOutMusic(1.0f);
        StartCoroutine(FadeToBlack());
    }

    /// <summary>
    /// The one-second wait matches the one-second music fade started in BackToMenu.
    /// </summary>
    private System.Collections.IEnumerator FadeToBlack()
    {
        ScreenControllerGame.instance.FadeToBlack.gameObject.SetActive(true);
        yield return new WaitForSeconds(1.0f);
        ProceedBackToMenu();
    }

    public void ProceedBackToMenu()
    {
        ScreenControllerGame.instance.CloseTooltips();

        if (DeadfallSaloon.languageSelection == 0)
        {
            GameText.English();
        }

        SceneManager.LoadScene(0);
    }

    public void QuitGame()
    {
        Application.Quit();
    }



    public void CloseMenu()
    {
        ScreenControllerGame.instance.Close(0);
    }
}
