/*
 * Shows a pop-up announcing a business event, with music, a portrait and text. Close restores the
 * saved game speed, clears the screen-open flag, hides the panel and refreshes the build buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BusinessAnnounceScreen : MonoBehaviour {

    [Header("Images")]
    public Image MainPortrait;

    [Header("Labels")]
    public TextMeshProUGUI DescriptionLabel;


    public void Open(string _eventDescription, int _businessNumber){
        gameObject.SetActive(true);
        GameMusicCues.instance.PlayMusicCueNoFade(GameMusicCues.instance.Violins, 0);
        // The business number is first mapped to a portrait index, which then indexes
        // BuildingPortraits.
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(_businessNumber)];
        DescriptionLabel.text = _eventDescription;
    }

    public void Close(){
        DeadfallSaloon.GameTimer.SetGameSpeed(DeadfallSaloon.GameTimer.savedGameSpeed, false);
        ScreenControllerGame.instance.screenOpen = false;
        gameObject.SetActive(false);
        ScreenControllerGame.instance.ToggleBuildButtons();

    }
}
