/*
 * A step-by-step guided tutorial panel. Populate picks the text for the step held in
 * TutorialGuided.instance.index, writes it to Label, then rebuilds the hide toggle. The toggle's
 * listener stores the player's choice in DeadfallSaloon.hideTutorials and closes the panel at
 * once. Close puts game speed back to 1 in both the timer and the speed slider, clears the
 * guided-run flag, leaves item placement, calls ToggleBuild(5) when the room build window is
 * active, and hides the panel. Advance only forwards a step number to TutorialGuided, which owns
 * the index that Populate reads.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TutorialGuidedBox : MonoBehaviour
{
    /// <summary>
    /// Receives the step text, whose color and bold tags TextMeshPro renders as rich text.
    /// </summary>
    public TextMeshProUGUI Label;
    public Button NextButton;
    /// <summary>
    /// Captioned from GameText.hide; its on state mirrors DeadfallSaloon.hideTutorials each time
    /// PopulateToggle runs.
    /// </summary>
    public Toggle ShowToggle;

    public void Populate()
    {
        // Starts empty, so an index outside 0 to 35 falls through the switch and blanks the label
        // rather than keeping the previous step's text.
        string _text = "";
        // Steps 0 to 14 carry text; every case from 15 to 35 sets an empty string.
        switch (TutorialGuided.instance.index)
        {
            case 0:
                _text = "<color=#79b0cf><b>Welcome to the Deadwater Saloon tutorial.</b></color> \n\nHere will be a brief introduction to the game and its mechanics. Note that when the tutorial has finished, there will be additional pop-ups that will occassionally come up, offering tips and hints.";
                break;
            case 1:
                _text = "First you can Move your camera by using the <color=#79b0cf>[A][W][S][D]</color> or <color=#79b0cf>Arrow</color> keys.";
                break;
            case 2:
                _text = "Next Zoom in or out with your <color=#79b0cf>[Mouse Wheel]</color>.";
                break;
            case 3:
                _text = "Finally rotate by either holding your <color=#79b0cf>[Mouse Wheel]</color> and moving your mouse, or by using <color=#79b0cf>[Q]</color> and <color=#79b0cf>[E]</color>. You can also raise and lower the camera by pressing the <color=#79b0cf>[Mouse Wheel]</color> and moving the mouse.";
                break;
            case 4:
                _text = "Above you will find your personal stats. Your <color=#79b0cf>Health</color>, <color=#79b0cf>Stress</color>, <color=#79b0cf>Action Points</color>, and <color=#79b0cf>Town Opinion</color> are all very important things to monitor. \n\nIn particular, monitor your Health and Stess, as both will lead to death if they get too low (<color=#79b0cf>Health</color>) or high (<color=#79b0cf>Stress</color>).";
                break;
            case 5:
                _text = "Above you will find your saloon stats. Your <color=#79b0cf>Total Cash</color>, <color=#79b0cf>Daily Profit/Loss</color>, <color=#79b0cf>Saloon Capacity</color>, and <color=#79b0cf>Saloon Storage</color> will all give you hints with regards to what to build next and how to manage your saloon. \n\n<color=#79b0cf>Manage your cash carefully</color>, especially early on until you start getting enough customers to sustain your operation.";
                break;
            case 6:
                _text = "To the side here you will find your <color=#79b0cf>Booze</color> and <color=#79b0cf>Food Inventory</color>. Booze and food can be purchased in crates (<color=#79b0cf>200</color>) from local businesses as they are built in your town. \n\nYou will need to wait a few hours for a <color=#79b0cf>Trapper</color> to come to your town before purchasing any booze or food though.";
                break;
            case 7:
                _text = "Here are your <color=#79b0cf>Saloon Ratings</color>. Your overall Saloon Rating is scored by the following sub-sections: <color=#79b0cf>Fame</color>, <color=#79b0cf>Refinement</color>, <color=#79b0cf>Entertainment</color>, <color=#79b0cf>Service</color>, <color=#79b0cf>Drinks</color>, <color=#79b0cf>Food</color>, and <color=#79b0cf>Muscle</color>. \n\nYour overall Saloon Rating helps determine the chances of a customer deciding to frequent your saloon or not.";
                break;
            case 8:
                _text = "This is your build panel. Here you can see your <color=#79b0cf>View Toggle</color> button, your <color=#79b0cf>Floor Toggle</color> button, your <color=#79b0cf>Build</color> button, <color=#79b0cf>Edit</color> button, <color=#79b0cf>Erase</color> button, and <color=#79b0cf>Customer Access</color> button.";
                break;
            case 9:
                _text = "Your <color=#79b0cf>View Toggle</color> button is on this panel. <color=#79b0cf>Click</color> this button to show the Interior of your Saloon.";
                break;
            case 10:
                _text = "Your <color=#79b0cf>Build</color> button is also on this panel. So let's build something! <color=#79b0cf>Click</color> this to open the Build screen.";
                break;
            case 11:
                _text = "You can see items availble to build below. We suggest building a <color=#79b0cf>Barrel</color> or <color=#79b0cf>Trunk</color> to increase <color=#79b0cf>Storage</color> (but you can choose to build whatever you want.)";
                break;
            case 12:
                _text = "Now <color=#79b0cf>place the item</color> anywhere in your Saloon. An item must be on the floor and not intersecting with any wall or other piece of furniture. Carpets can be placed under items, and smaller lighting objects such as candles or lamps can be placed on furniture surfaces.";
                break;
            case 13:
                _text = "Also know for next time that you can also <color=#79b0cf>rotate items</color> while you are placing them by using <color=#79b0cf>[Z]</color> and <color=#79b0cf>[C]</color> keys. You can use the [<color=#79b0cf>Shift</color>] to snap a floor item to the grid.";
                break;
            case 14:
                // Last step with text; the Close rule that keeps hideTutorials unchanged at index
                // 14 depends on this numbering.
                _text = "<color=#79b0cf><b>That's it for now!</b></color> \n\nWe will continue giving you tips and advice as you open new screens or as situations develop with your character or the town. \n\nBut you are now free to explore Deadwater Saloon and build the best damned saloon in the wild west!";
                break;
            // Steps 15 to 35 each leave _text empty, the same result as an index with no case.
            case 15:
                _text = "";
                break;
            case 16:
                _text = "";
                break;
            case 17:
                _text = "";
                break;
            case 18:
                _text = "";
                break;
            case 19:
                _text = "";
                break;
            case 20:
                _text = "";
                break;
            case 21:
                _text = "";
                break;
            case 22:
                _text = "";
                break;
            case 23:
                _text = "";
                break;
            case 24:
                _text = "";
                break;
            case 25:
                _text = "";
                break;
            case 26:
                _text = "";
                break;
            case 27:
                _text = "";
                break;
            case 28:
                _text = "";
                break;
            case 29:
                _text = "";
                break;
            case 30:
                _text = "";
                break;
            case 31:
                _text = "";
                break;
            case 32:
                _text = "";
                break;
            case 33:
                _text = "";
                break;
            case 34:
                _text = "";
                break;
            case 35:
                _text = "";
                break;
        }
        // Assigned after the switch so every index, listed or not, overwrites whatever the label
        // showed before.
        Label.text = _text;

        // Runs on every Populate, so the listener is replaced each time the panel is filled.
        PopulateToggle();
    }

    /// <summary>
    /// Sets the caption, copies hideTutorials into the toggle, then installs the single listener
    /// that saves the new value and closes the panel.
    /// </summary>
    public void PopulateToggle()
    {
        // Takes the first TextMeshProUGUI found on the toggle or its children as the caption.
        ShowToggle.GetComponentInChildren<TextMeshProUGUI>().text = GameText.hide;

        // The listener from an earlier call is removed first, so one toggle change calls Close
        // once.
        ShowToggle.onValueChanged.RemoveAllListeners();
        // isOn is set before AddListener, so this assignment cannot reach the listener added
        // below.
        ShowToggle.isOn = DeadfallSaloon.hideTutorials;
        // A change in either direction closes the tutorial; because Close then forces
        // hideTutorials to true unless index is 14, unticking at step 3 gives false here but true
        // once Close runs, while ticking at step 14 keeps true.
        ShowToggle.onValueChanged.AddListener(delegate (bool value)
        {
            DeadfallSaloon.hideTutorials = value;
            Close();
        });
    }

    /// <summary>
    /// Flips the flag without touching ShowToggle, so the toggle shows the old state until
    /// PopulateToggle runs again.
    /// </summary>
    public void ToggleTutorial()
    {
        DeadfallSaloon.hideTutorials = !DeadfallSaloon.hideTutorials;
    }

    /// <summary>
    /// Passes _current straight to TutorialGuided.instance.AdvanceNext; the box keeps no step state
    /// of its own and only reads the index in Populate.
    /// </summary>
    public void Advance(int _current)
    {
        TutorialGuided.instance.AdvanceNext(_current);
    }

    public void Close()
    {
        // Timer and slider are both set to 1 so the time panel shows the speed actually in effect.
        DeadfallSaloon.GameTimer.SetGameSpeed(1, false);
        ScreenControllerGame.instance.TimePanel.SpeedSlider.value = 1;
        // Cleared on the shared TutorialGuided instance, so any code reading that flag sees the
        // guided run as over.
        TutorialGuided.instance.guidedTutorialInProgress = false;

        // Closing at any step other than 14 turns off all later tutorial pop-ups; closing at step
        // 14 keeps the player's current setting.
        if (TutorialGuided.instance.index != 14) DeadfallSaloon.hideTutorials = true;

        ScreenControllerGame.instance.ToggleMainSideButtons();
        ScreenControllerGame.instance.ToggleBuildButtons();

        // Placement mode is exited even when the player closes mid-placement, which steps 12 and
        // 13 ask them to start.
        CreateItem.instance.ExitPlacementMode();

        // ToggleBuild(5) is called only while the room build window is active; when it is inactive
        // the window is left alone.
        if (ScreenControllerGame.instance.RoomBuildWindow.gameObject.activeSelf)
        {
            ScreenControllerGame.instance.RoomBuildWindow.ToggleBuild(5);
        }

        // Deactivating the GameObject hides the panel; Populate must run again after reactivation
        // to refresh the text and toggle.
        gameObject.SetActive(false);
    }
}
