using System;
using System.Collections;
using ModelShark;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game scene's hub: it holds the windows and opens and closes them. Screens go by the numbers
/// of GameOverlay (0 menu, 20 character, 21 saloon, 23 staff, 24 staff hiring, 25 customers,
/// 26 research, 27 journal, 29 prices, 100 town, 101 townspeople, 103 businesses, 104 houses);
/// one shows at a time, and the game is paused while it does.
/// </summary>
public class ScreenControllerGame : MonoBehaviour
{
    public static ScreenControllerGame instance;

    public bool screenOpen;

    [Header("Screens")]
    public MenuScreen MenuWindow;
    public CharacterScreen PlayerWindow;
    public SaloonInfoScreen SaloonWindow;
    public StaffScreen StaffWindow;
    public CustomersScreen CustomersWindow;
    public ResearchScreen ResearchWindow;
    public JournalScreen JournalWindow;
    public PricesScreen PricesWindow;
    public TownInfoScreen TownWindow;
    public CitizensScreen CitizensWindow;
    public BusinessesScreen BusinessesWindow;
    public HousesScreen HousesWindow;
    public BuildScreen RoomBuildWindow;

    [Header("Panels")]
    public CharacterPanel CharacterWindow;
    public BusinessPanel BusinessPanel;
    public BusinessAnnounceScreen BusinessAnnounceWindow;
    public GunScreen GunWindow;
    public EventScreen EventWindow;
    public TutorialScreen TutorialWindow;
    public BuildMessage BuildStatusMessage;
    public GameObject[] StatusSlides;

    [Header("Saloon View")]
    public SaloonScreen SaloonUI;
    public SaloonMap SaloonMapView;
    public TimePanel TimePanel;
    public CitizenInfoBox CitizenInformation;
    /// <summary>
    /// Hover cards; 0 is CitizenInformation's.
    /// </summary>
    public GameObject[] Rollovers;
    public GameObject SpeechBubbles;
    public Camera ObjectCamera;

    [Header("Overlays")]
    public GameObject FadeToBlack;
    public Image backgroundDim;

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
    /// Shows screen _screen (a GameOverlay number) in place of any other, pauses the game, and
    /// shows the screen's tip the first time.
    /// </summary>
    public void Open(int _screen)
    {
        CloseTooltips();
        CloseScreens();
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        screenOpen = true;
        backgroundDim.gameObject.SetActive(true);
        ToggleBuildButtons();

        GetScreen(_screen).SetActive(true);
        switch ((GameOverlay)_screen)
        {
            case GameOverlay.Menu:
                MenuWindow.Open();
                break;
            case GameOverlay.Character:
                PlayerWindow.Open();
                ActivateTutorialSlide(0);
                break;
            case GameOverlay.Saloon:
                SaloonWindow.Open();
                ActivateTutorialSlide(1);
                break;
            case GameOverlay.Staff:
                StaffWindow.OpenStaff();
                ActivateTutorialSlide(2);
                break;
            case GameOverlay.StaffHiring:
                StaffWindow.OpenHiring();
                ActivateTutorialSlide(3);
                break;
            case GameOverlay.Customers:
                CustomersWindow.Open();
                ActivateTutorialSlide(4);
                break;
            case GameOverlay.Research:
                ResearchWindow.Open();
                // Tip 5 says nothing can be researched yet; tip 6 follows the first business.
                ActivateTutorialSlide(Lists.BusinessesBuilt.Count == 0 ? 5 : 6);
                break;
            case GameOverlay.Journal:
                JournalWindow.Open();
                ActivateTutorialSlide(7);
                break;
            case GameOverlay.Prices:
                PricesWindow.Open();
                break;
            case GameOverlay.Town:
                TownWindow.Open();
                ActivateTutorialSlide(8);
                break;
            case GameOverlay.Citizens:
                CitizensWindow.Open();
                ActivateTutorialSlide(9);
                break;
            case GameOverlay.Businesses:
                BusinessesWindow.Open();
                ActivateTutorialSlide(10);
                break;
            case GameOverlay.Houses:
                HousesWindow.Open();
                ActivateTutorialSlide(11);
                break;
        }
    }

    /// <summary>
    /// Hides screen _screen and lets the game run again at the speed saved before the pause.
    /// </summary>
    public void Close(int _screen)
    {
        CloseTooltips();
        GetScreen(_screen).SetActive(false);
        screenOpen = false;
        backgroundDim.gameObject.SetActive(false);
        DeadfallSaloon.GameTimer.SetGameSpeed(DeadfallSaloon.GameTimer.savedGameSpeed, false);
        ToggleBuildButtons();
    }

    private GameObject GetScreen(int _screen)
    {
        switch ((GameOverlay)_screen)
        {
            case GameOverlay.Menu: return MenuWindow.gameObject;
            case GameOverlay.Character: return PlayerWindow.gameObject;
            case GameOverlay.Saloon: return SaloonWindow.gameObject;
            case GameOverlay.Staff:
            case GameOverlay.StaffHiring: return StaffWindow.gameObject;
            case GameOverlay.Customers: return CustomersWindow.gameObject;
            case GameOverlay.Research: return ResearchWindow.gameObject;
            case GameOverlay.Journal: return JournalWindow.gameObject;
            case GameOverlay.Prices: return PricesWindow.gameObject;
            case GameOverlay.Town: return TownWindow.gameObject;
            case GameOverlay.Citizens: return CitizensWindow.gameObject;
            case GameOverlay.Businesses: return BusinessesWindow.gameObject;
            case GameOverlay.Houses: return HousesWindow.gameObject;
        }
        throw new ArgumentException("No screen " + _screen);
    }

    private void CloseScreens()
    {
        foreach (int screen in Enum.GetValues(typeof(GameOverlay)))
        {
            GetScreen(screen).SetActive(false);
        }
        CharacterWindow.gameObject.SetActive(false);
        BusinessPanel.gameObject.SetActive(false);
        RoomBuildWindow.gameObject.SetActive(false);
    }

    /// <summary>
    /// The build window; it stays open while the game runs, and its close clears screenOpen.
    /// </summary>
    public void OpenBuildScreen()
    {
        UISounds.instance.PlayButton();
        CloseTooltips();
        CloseScreens();
        screenOpen = true;
        RoomBuildWindow.gameObject.SetActive(true);
        RoomBuildWindow.Open();
        ActivateTutorialSlide(14);
        TutorialGuided.instance.AdvanceNext(10);
    }

    public void OpenCharacterPanel(NonPlayerCharacter _npc)
    {
        CloseTooltips();
        CloseScreens();
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        screenOpen = true;
        ToggleBuildButtons();

        CharacterWindow.gameObject.SetActive(true);
        CharacterWindow.Open(_npc);
        ActivateTutorialSlide(13);
    }

    /// <summary>
    /// Hides the panel but keeps the pause, for a window that takes its place.
    /// </summary>
    public void CloseCharacterPanel()
    {
        CharacterWindow.gameObject.SetActive(false);
    }

    public void CloseCharacterPanelUnpause()
    {
        CloseCharacterPanel();
        Unpause();
    }

    public void OpenBusinessPanel(Business _business, bool _sound)
    {
        CloseTooltips();
        CloseScreens();
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        screenOpen = true;
        ToggleBuildButtons();

        BusinessPanel.gameObject.SetActive(true);
        BusinessPanel.Open(_business, _sound);
        ActivateTutorialSlide(12);
    }

    public void CloseBusinessPanelUnpause()
    {
        BusinessPanel.gameObject.SetActive(false);
        Unpause();
    }

    /// <summary>
    /// Announces a new business; the announcement's own Close lets the game run again.
    /// </summary>
    public void OpenBusinessAnnounceWindow(string _announcement, int _businessNumber)
    {
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        screenOpen = true;
        ToggleBuildButtons();
        BusinessAnnounceWindow.Open(_announcement, _businessNumber);
    }

    /// <summary>
    /// Opens over the character or staff screen that asked for it.
    /// </summary>
    public void OpenGunPanel(Citizen _citizen)
    {
        UISounds.instance.PlaySubButton();
        GunWindow.Open(_citizen);
    }

    public void OpenRollover(int _index)
    {
        Rollovers[_index].SetActive(true);
    }

    public void CloseRollover(int _index)
    {
        Rollovers[_index].SetActive(false);
    }

    public void CloseTooltips()
    {
        foreach (TooltipTrigger trigger in FindObjectsOfType<TooltipTrigger>())
        {
            trigger.ForceHideTooltip();
        }
    }

    /// <summary>
    /// Plays status slide _index (0 is the game-saved slide) and hides it after two seconds.
    /// </summary>
    public void ActivateStatusSlide(int _index)
    {
        StatusSlides[_index].SetActive(false);
        StatusSlides[_index].SetActive(true);
        StartCoroutine(HideStatusSlide(StatusSlides[_index]));
    }

    private IEnumerator HideStatusSlide(GameObject _slide)
    {
        yield return new WaitForSeconds(2.0f);
        _slide.SetActive(false);
    }

    /// <summary>
    /// Shows tip _index of TutorialScreen once per game, unless tips are hidden or the guided
    /// tutorial is running. _extra goes into the tips that name something.
    /// </summary>
    public void ActivateTutorialSlide(int _index, string _extra = "")
    {
        if (DeadfallSaloon.hideTutorials || TutorialGuided.instance.guidedTutorialInProgress || Lists.Tutorial.Contains(_index))
        {
            return;
        }

        TutorialWindow.gameObject.SetActive(true);
        TutorialWindow.PopulateTutorialScreen(_index, _extra);
    }

    /// <summary>
    /// The build tools can be used only while no screen is open.
    /// </summary>
    public void ToggleBuildButtons()
    {
        bool free = !screenOpen;
        SaloonUI.BuildButton.interactable = free;
        SaloonUI.EditButton.interactable = free;
        SaloonUI.EraseButton.interactable = free;
        SaloonUI.NoAccessButton.interactable = free;
        SaloonUI.ViewToggleButton.interactable = free;
        SaloonUI.LevelButton.interactable = free;
        SaloonUI.HideWallsButton.interactable = free;
    }

    /// <summary>
    /// The side buttons that open the screens are locked while the guided tutorial runs.
    /// </summary>
    public void ToggleMainSideButtons()
    {
        bool free = !TutorialGuided.instance.guidedTutorialInProgress;
        SaloonUI.CharacterButton.interactable = free;
        SaloonUI.SaloonButton.interactable = free;
        SaloonUI.StaffButton.interactable = free;
        SaloonUI.CustomersButton.interactable = free;
        SaloonUI.ResearchButton.interactable = free;
        SaloonUI.JournalButton.interactable = free;
        SaloonUI.TownButton.interactable = free;
        SaloonUI.CitizensButton.interactable = free;
        SaloonUI.BusinessesButton.interactable = free;
        SaloonUI.HousesButton.interactable = free;
    }

    private void Unpause()
    {
        screenOpen = false;
        DeadfallSaloon.GameTimer.SetGameSpeed(DeadfallSaloon.GameTimer.savedGameSpeed, false);
        ToggleBuildButtons();
    }
}
