using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The options box of the title and game scenes. Volumes, edge scrolling and camera inversion are
/// kept in PlayerPrefs; the sound objects read the volumes from there, and DeadfallSaloon holds the
/// camera settings while the game runs.
/// </summary>
public class OptionsBoxController : MonoBehaviour
{
    public static OptionsBoxController instance;

    public GameObject OptionsBox;
    public Slider SoundSlider;
    public Slider MusicSlider;
    public Toggle EdgeScrollToggle;
    public Toggle InvertCameraToggle;

    private bool openedInGame;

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
    /// Runs after every Awake, so DeadfallSaloon.instance is set. First runs get full volume, edge
    /// scrolling on and no inversion.
    /// </summary>
    void Start()
    {
        if (!PlayerPrefs.HasKey("gameSoundVolume"))
        {
            PlayerPrefs.SetFloat("gameSoundVolume", 1f);
            PlayerPrefs.SetFloat("gameMusicVolume", 1f);
        }

        DeadfallSaloon.instance.edgeScroll = PlayerPrefs.GetInt("edgeScroll", 1) == 1;
        DeadfallSaloon.instance.invertCamera = PlayerPrefs.GetInt("invertCamera", 0) == 1;
        OptionsBox.SetActive(false);
    }

    /// <summary>
    /// Fills the controls from the stored settings. In game the menu's pages are hidden behind the
    /// box, and come back when it closes.
    /// </summary>
    public void OpenOptions(bool _inGame)
    {
        openedInGame = _inGame;
        UISounds.instance.PlayButton();

        SoundSlider.value = PlayerPrefs.GetFloat("gameSoundVolume");
        MusicSlider.value = PlayerPrefs.GetFloat("gameMusicVolume");
        EdgeScrollToggle.isOn = DeadfallSaloon.instance.edgeScroll;
        InvertCameraToggle.isOn = DeadfallSaloon.instance.invertCamera;

        if (_inGame)
        {
            ScreenControllerGame.instance.MenuWindow.ResetScreens();
        }
        OptionsBox.SetActive(true);
    }

    public void CloseOptions()
    {
        UISounds.instance.PlayCloseButton();

        PlayerPrefs.SetFloat("gameSoundVolume", SoundSlider.value);
        PlayerPrefs.SetFloat("gameMusicVolume", MusicSlider.value);
        PlayerPrefs.SetInt("edgeScroll", EdgeScrollToggle.isOn ? 1 : 0);
        PlayerPrefs.SetInt("invertCamera", InvertCameraToggle.isOn ? 1 : 0);
        PlayerPrefs.Save();

        DeadfallSaloon.instance.edgeScroll = EdgeScrollToggle.isOn;
        DeadfallSaloon.instance.invertCamera = InvertCameraToggle.isOn;

        OptionsBox.SetActive(false);
        if (openedInGame)
        {
            ScreenControllerGame.instance.MenuWindow.Open();
        }
    }
}
