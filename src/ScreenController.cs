/*
 * Runs the title-screen UI as a single shared instance reachable through instance. Awake stores
 * that instance and the options dialog, and Start shows only the start screen with the fade
 * overlay hidden. The load screen is rebuilt each time it opens, by clearing its grid and asking
 * SaveLoad to generate fresh rows. SaveBox.CloseMenu calls back into CloseLoadScreen.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public class ScreenController : MonoBehaviour
{
    public static ScreenController instance;

    [Header("Screens")]    
    public StartScreen StartScreen;
    public SetupScreen SetupScreen;
    public LoadScreen LoadingScreen;
    public DemoScreen AnnounceWindow;
    public CreditsScreen CreditsWindow;
    public OptionsBoxController Options;

    [Header("Other")]
    public GameObject FadeToBlack;

    void Awake()
    {
        // The first controller becomes the instance; any later duplicate destroys its own
        // GameObject so only one remains.
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        // Takes the first OptionsBoxController found in the scene; if none exists, indexing the
        // empty array throws.
        var options = FindObjectsOfType<OptionsBoxController>();
        Options = options[0];
    }

    void Start()
    {
        FadeToBlack.gameObject.SetActive(false);
        StartScreen.gameObject.SetActive(true);
        SetupScreen.gameObject.SetActive(false);
    }

    public void OpenOptions()
    {
        Options.OpenOptions(false);
    }

    public void OpenLoadScreen()
    {
        // Clears the previous rows so that reopening the screen does not add a second set of save
        // boxes.
        foreach (Transform child in LoadingScreen.Grid)
        {
            Destroy(child.gameObject);
        }

        SaveLoad.instance.CheckSaveFiles();
        // false builds the rows in load mode, so clicking a row loads that slot instead of
        // overwriting it.
        SaveLoad.instance.GenerateSaveBoxes(false, LoadingScreen.Grid, null);
        LoadingScreen.gameObject.SetActive(true);
    }

    public void CloseLoadScreen()
    {
        LoadingScreen.gameObject.SetActive(false);
        UISounds.instance.PlayCloseButton();
        // Also closes the shared confirmation popup, so a pending delete prompt doesn't stay open
        // after the screen it belongs to is gone.
        ProceedBoxController.instance.ProceedPopup.Close();        
    }
}
