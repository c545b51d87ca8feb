using UnityEngine;

/// <summary>
/// The guided tutorial of a new game: index is the step shown in GuidedBox, and each step moves on
/// when the player does what it asks (AdvanceNext with that step) or presses Next.
/// </summary>
public class TutorialGuided : MonoBehaviour
{
    public static TutorialGuided instance;

    public TutorialGuidedBox GuidedBox;
    public int index;
    public bool guidedTutorialInProgress;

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
    /// Pauses the game and locks the side buttons until GuidedBox.Close ends the tutorial.
    /// </summary>
    public void StartTutorial()
    {
        index = 0;
        guidedTutorialInProgress = true;
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        ScreenControllerGame.instance.ToggleMainSideButtons();

        GuidedBox.gameObject.SetActive(true);
        GuidedBox.Populate();
    }

    /// <summary>
    /// Moves to the next step only while the tutorial runs and _current is the step showing, so
    /// the same action later in the game does nothing; moving on from the last step (14) ends it.
    /// </summary>
    public void AdvanceNext(int _current)
    {
        if (!guidedTutorialInProgress || index != _current)
        {
            return;
        }

        if (index == 14)
        {
            GuidedBox.Close();
            return;
        }

        index++;
        GuidedBox.Populate();
    }

    /// <summary>
    /// The Next button: moves on from the step showing.
    /// </summary>
    public void Next()
    {
        AdvanceNext(index);
    }
}
