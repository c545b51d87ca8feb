using TMPro;
using UnityEngine;

/// <summary>
/// The welcome note shown when a game scene starts. Closing it on a fresh game starts the guided
/// tutorial, unless tutorials are hidden.
/// </summary>
public class AnnouncementManager : MonoBehaviour
{
    public static AnnouncementManager instance;

    public GameObject BlurbBox;
    public TextMeshProUGUI BlurbLabel;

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

    public void OpenGameStartBlurb()
    {
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        ScreenControllerGame.instance.screenOpen = true;

        BlurbLabel.text = "Welcome to <color=#79b0cf>" + DeadfallSaloon.GameTown.townName + "</color>, " + DeadfallSaloon.PlayerOwner.GetFullName() +
            ".\n\nThe <color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.saloonName + "</color> is yours. Build it up, keep your stock, staff and health in order, and mind what the townspeople think of you.";
        BlurbBox.SetActive(true);
    }

    /// <summary>
    /// A game that has shown no tip yet (Lists.Tutorial empty) counts as fresh.
    /// </summary>
    public void CloseGameStartBlurb()
    {
        UISounds.instance.PlayCloseButton();
        BlurbBox.SetActive(false);
        ScreenControllerGame.instance.screenOpen = false;

        if (!DeadfallSaloon.hideTutorials && Lists.Tutorial.Count == 0)
        {
            TutorialGuided.instance.StartTutorial();
        }
        else
        {
            DeadfallSaloon.GameTimer.SetGameSpeed(DeadfallSaloon.GameTimer.savedGameSpeed, false);
        }
    }
}
