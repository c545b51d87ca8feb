/*
 * Drives a single modal event dialog that pauses the game, shows portraits and a description, and
 * turns a list of event actions into up to seven numbered choice buttons. Each Open overload
 * follows the same order: pause the game, mark a screen as open, show this object, set the
 * portraits, clear the old choices with ResetAll, and then call one Populate method for that kind
 * of event. Each Populate method asks a matching Build method to fill ActionsAvailable, then wires
 * each action to a click handler for its category. Close restores the game speed and can reopen
 * the screen at once for attribute chains and quest chains whose countdown has reached zero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using static DeadfallSaloon;
using TMPro;

public partial class EventScreen : MonoBehaviour
{
    /// <summary>
    /// Singleton set in Awake; other scripts reach the dialog through this field.
    /// </summary>
    public static EventScreen instance;
    //npc profile images
    [Header("Images")]
    public Image MainPortrait;
    public Image PlayerPortrait;
    /// <summary>
    /// Hidden when no NPC is given, but pet events (950 to 969) and quest events (4000 to 4003)
    /// turn it back on with their own sprite.
    /// </summary>
    public Image OtherPortrait;
    //labels
    [Header("Labels")]
    public TextMeshProUGUI DescriptionLabel;
    //button labels
    [Header("Buttons")]
    public Button CloseButton;
    //The choice data      
    [Header("Choices")]
    public EventScreenChoiceLine[] EventChoiceArray;
    /// <summary>
    /// Not cleared when an overload gets a null NPC, so action and regale text that uses
    /// Character.GetFullName() reads the last NPC that was assigned.
    /// </summary>
    public NonPlayerCharacter Character;
    int diceRoll;
    //report
    public string reportRoll;
    /// <summary>
    /// Set by Open(int, ...) and PopulateAttributeChain. Close passes it back to Open when
    /// CheckOpenImmediately is true, and the quest checks compare it to 4000 to 4003.
    /// </summary>
    public int referenceEvent;
    /// <summary>
    /// Set to true by PopulateAttributeChain. While it stays true, every Close reopens the screen
    /// with referenceEvent.
    /// </summary>
    public bool openImmediately;

    void Awake()
    {
        // The first instance to wake keeps the slot. Any later copy destroys its own GameObject,
        // so only one dialog stays in the scene.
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
    /// Routes a numbered event to its Populate method by value range. All of the routing happens
    /// only when languageSelection is 0. For any other value, ResetAll has already hidden every
    /// choice and the close button, so the dialog shows no buttons.
    /// </summary>
    public void Open(int _event, NonPlayerCharacter _npc, bool _dangerCue)
    {
        // Speed 0 pauses the game while the dialog is up. Close sets the speed back to
        // GameTimer.savedGameSpeed.
        GameTimer.SetGameSpeed(0, false);
        //set open boolean to true
         ScreenControllerGame.instance.screenOpen = true;
        //turn on event screen
        gameObject.SetActive(true);
        //set reference for attribute change checks if necessary
        referenceEvent = _event;
        //music check
        if (_dangerCue)
        {
            GameMusicCues.instance.PlayMusicCue(MusicCues.EventDanger);
        }
        //populate player portrait
        PopulatePlayerPortrait();
        //populate other portrait
        if (_npc != null)
        {
            Character = _npc;
            PopulateOtherPortrait(Character);
        }
        else
        {
            OtherPortrait.gameObject.SetActive(false);
        }
        //change other portrait
        if (_event >= 950 && _event < 960)
        {
            // Pet events override the NPC portrait after it is set. For example, event 955 shows
            // pet portrait 0, and event 965 shows pet portrait 1. Both still fall into the 0 to
            // 999 random range below.
            OtherPortrait.gameObject.SetActive(true);
            OtherPortrait.sprite = CitizenSprites.instance.GetPetPortraitLarge(0);
        }
        if (_event >= 960 && _event < 970)
        {
            OtherPortrait.gameObject.SetActive(true);
            OtherPortrait.sprite = CitizenSprites.instance.GetPetPortraitLarge(1);
        }
        //reset all choices
        ResetAll();
        // ResetAll must run before this point, because every Populate method turns on the slots it
        // needs starting from index 0.
        if (languageSelection == 0)
        {
            //fixed events
            if (_event >= 0 && _event < 1000)
            {
                PopulateRandomEvent(_event);
            }
            //action events
            if (_event >= 1000 && _event < 1499 && _event != 1001)
            {
                // Covers 1000 to 1498, except 1001, which goes to the regale handler. Event 1500
                // is handled separately below.
                PopulateActionEvent(_event);
            }
            if (_event == 1001)
            {
                PopulateRegaleEvent();
            }
            //building advice
            if (_event == 1500)
            {
                PopulateBuildAdviceEvent();
            }
            //road events
            if (_event == 3000 || _event == 3001)
            {
                PopulateRoadEvent(_event);
            }
            //saloon violence events
            if (_event == 3500)
            {
                PopulateSaloonViolenceEvent();
            }
            //quest events
            if (_event == 4000 || _event == 4001 || _event == 4002 || _event == 4003)
            {
                // The four quest ids map to boss portraits 0 to 3 in PopulateQuest. The same ids
                // are compared against each chain's countdown in CheckOpenImmediately.
                PopulateQuest(_event);
            }
            //debug
            Debug.Log(_event);
            // Inclusive range, so 9000 through 9015 make 16 attribute-chain ids.
            if (_event >= 9000 && _event <= 9015)
            {
                PopulateAttributeChain(_event);
            }
        }
    }

    //info events
    public void Open(string _eventDescription, int _portraitIndex, NonPlayerCharacter _npc, bool _dangerCue)
    {
        GameTimer.SetGameSpeed(0, false);
        //set open boolean to true
         ScreenControllerGame.instance.screenOpen = true;
        //turn on event screen
        gameObject.SetActive(true);
        //music check
        if (_dangerCue)
        {
            GameMusicCues.instance.PlayMusicCue(MusicCues.EventDanger);
        }
        //populate player portrait
        PopulatePlayerPortrait();
        //populate other portrait
        if (_npc != null)
        {
            Character = _npc;
            PopulateOtherPortrait(Character);
        }
        else
        {
            OtherPortrait.gameObject.SetActive(false);
        }
        //reset all choices
        ResetAll();
        //populate the info
        PopulateInfoEvent(_eventDescription, _portraitIndex);
    }

    /// <summary>
    /// Same as the info overload above, except it also records _event in Lists.EventsShown before
    /// the screen is shown.
    /// </summary>
    public void Open(int _event, string _eventDescription, int _portraitIndex, NonPlayerCharacter _npc, bool _dangerCue)
    {
        GameTimer.SetGameSpeed(0, false);
        //set open boolean to true
         ScreenControllerGame.instance.screenOpen = true;
        Lists.EventsShown.Add(_event);
        //turn on event screen
        gameObject.SetActive(true);
        //music check
        if (_dangerCue)
        {
            GameMusicCues.instance.PlayMusicCue(MusicCues.EventDanger);
        }
        //populate player portrait
        PopulatePlayerPortrait();
        //populate other portrait
        if (_npc != null)
        {
            Character = _npc;
            PopulateOtherPortrait(Character);
        }
        else
        {
            OtherPortrait.gameObject.SetActive(false);
        }
        //reset all choices
        ResetAll();
        //populate the info
        PopulateInfoEvent(_eventDescription, _portraitIndex);
    }

    //business events
    public void Open(BusinessType _Type, int _event, NonPlayerCharacter _npc)
    {
        GameTimer.SetGameSpeed(0, false);
        //set open boolean to true
         ScreenControllerGame.instance.screenOpen = true;
        //turn on event screen
        gameObject.SetActive(true);
        //debug log
        Debug.Log(_event);
        //music check
        GameMusicCues.instance.PlayMusicCue(MusicCues.EventDanger);
        //populate player portrait
        PopulatePlayerPortrait();
        //populate other portrait
        if (_npc != null)
        {
            Character = _npc;
            PopulateOtherPortrait(Character);
        }
        else
        {
            OtherPortrait.gameObject.SetActive(false);
        }
        //reset all choices
        ResetAll();
        //populate the various business events
        PopulateBusinessEvent(_Type, _event);
    }

    //saloon rating events
    public void Open(SaloonRating _Type, int _event, NonPlayerCharacter _npc)
    {
        GameTimer.SetGameSpeed(0, false);
        //set open boolean to true
         ScreenControllerGame.instance.screenOpen = true;
        //debug log
        Debug.Log(_Type.ToString() + " " + _event.ToString());
        //turn on event screen
        gameObject.SetActive(true);
        //music check
        GameMusicCues.instance.PlayMusicCue(MusicCues.EventDanger);
        //populate player portrait
        PopulatePlayerPortrait();
        //populate other portrait
        if (_npc != null)
        {
            Character = _npc;
            PopulateOtherPortrait(Character);
        }
        else
        {
            OtherPortrait.gameObject.SetActive(false);
        }
        //reset all choices
        ResetAll();
        //populate the various saloon rating events
        PopulateSaloonRatingEvent(_Type, _event);
    }
    //opinion events
    public void Open(Opinion _Type, int _event, NonPlayerCharacter _npc)
    {
        GameTimer.SetGameSpeed(0, false);
        //set open boolean to true
         ScreenControllerGame.instance.screenOpen = true;
        //debug log
        Debug.Log(_Type.ToString() + " " + _event.ToString());
        //turn on event screen
        gameObject.SetActive(true);
        //music check
        GameMusicCues.instance.PlayMusicCue(MusicCues.EventDanger);
        //populate player portrait
        PopulatePlayerPortrait();
        //populate other portrait
        Character = _npc;
        PopulateOtherPortrait(Character);
        //reset all choices
        ResetAll();
        //populate the various opinion events
        PopulateOpinionEvent(_Type, _event);
    }

    /// <summary>
    /// When the town window is still active, the game stays paused and screenOpen stays true,
    /// because that window still counts as an open screen. Otherwise the saved speed comes back and
    /// the open flag is cleared.
    /// </summary>
    public void Close()
    {
        if (ScreenControllerGame.instance.TownWindow.isActiveAndEnabled)
        { }
        else
        {
            GameTimer.SetGameSpeed(GameTimer.savedGameSpeed, false);
            ScreenControllerGame.instance.screenOpen = false;
        }
        //turn off event screen
        gameObject.SetActive(false);
        //build buttons
        ScreenControllerGame.instance.ToggleBuildButtons();
        //turn town window back on
        if (ScreenControllerGame.instance.TownWindow.gameObject.activeSelf)
        {
            // Closes the town window as well, using the id 100 that ScreenControllerGame takes.
            ScreenControllerGame.instance.Close(100);
        }
        //in case this screen immediately opens up another event (quests)
        if (CheckOpenImmediately())
        {
            // This runs after the dialog has been hidden. The reopen goes back through the
            // numbered Open with no NPC and no music cue, so Character keeps its earlier value.
            Open(referenceEvent, null, false);
        }
    }

    /// <summary>
    /// Returns true when openImmediately is set, or when the quest chain matching referenceEvent is
    /// active with a countdown of 0. For example, if referenceEvent is 4002,
    /// BusinessChain.questActive is true and its timeCountdown is 0, Close reopens event 4002
    /// through PopulateQuest.
    /// </summary>
    bool CheckOpenImmediately()
    {
        bool immediate = false;
        if (openImmediately == true)
        {
            immediate = true;
        }
        if (OutlawChain.questActive && referenceEvent == 4000 && OutlawChain.timeCountdown == 0)
        {
            immediate = true;
        }
        if (FirebrandChain.questActive && referenceEvent == 4001 && FirebrandChain.timeCountdown == 0)
        {
            immediate = true;
        }
        if (BusinessChain.questActive && referenceEvent == 4002 && BusinessChain.timeCountdown == 0)
        {
            immediate = true;
        }
        if (PinkertonChain.questActive && referenceEvent == 4003 && PinkertonChain.timeCountdown == 0)
        {
            immediate = true;
        }
        return immediate;
    }

    /// <summary>
    /// Puts all seven choice slots (indices 0 to 6) back to a blank state, so EventChoiceArray
    /// needs at least seven entries. Listeners are removed so that a reused button does not also
    /// fire the handler from the previous event. Slots are then hidden, and interactable is turned
    /// back on after the cash checks in the action and road events.
    /// </summary>
    void ResetAll()
    {
        //close button
        CloseButton.gameObject.SetActive(false);
        //buttons
        EventChoiceArray[0].EventChoiceButton.onClick.RemoveAllListeners();
        EventChoiceArray[1].EventChoiceButton.onClick.RemoveAllListeners();
        EventChoiceArray[2].EventChoiceButton.onClick.RemoveAllListeners();
        EventChoiceArray[3].EventChoiceButton.onClick.RemoveAllListeners();
        EventChoiceArray[4].EventChoiceButton.onClick.RemoveAllListeners();
        EventChoiceArray[5].EventChoiceButton.onClick.RemoveAllListeners();
        EventChoiceArray[6].EventChoiceButton.onClick.RemoveAllListeners();
        //line objects
        EventChoiceArray[0].gameObject.SetActive(false);
        EventChoiceArray[1].gameObject.SetActive(false);
        EventChoiceArray[2].gameObject.SetActive(false);
        EventChoiceArray[3].gameObject.SetActive(false);
        EventChoiceArray[4].gameObject.SetActive(false);
        EventChoiceArray[5].gameObject.SetActive(false);
        EventChoiceArray[6].gameObject.SetActive(false);
        //buttons
        EventChoiceArray[0].EventChoiceButton.interactable = true;
        EventChoiceArray[1].EventChoiceButton.interactable = true;
        EventChoiceArray[2].EventChoiceButton.interactable = true;
        EventChoiceArray[3].EventChoiceButton.interactable = true;
        EventChoiceArray[4].EventChoiceButton.interactable = true;
        EventChoiceArray[5].EventChoiceButton.interactable = true;
        EventChoiceArray[6].EventChoiceButton.interactable = true;
    }

    /// <summary>
    /// Records the event as shown, then turns each built action into a numbered button. The loop
    /// pattern here is shared by every Populate method below: i is the one-based number printed
    /// before the action text, and l is the zero-based slot index. More than seven actions would
    /// index past the seven slots.
    /// </summary>
    void PopulateRandomEvent(int _event)
    {
        Lists.EventsShown.Add(_event);
        //build event actions
        BuildRandomEventChoices(_event);
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            // Copies l into a local for each pass so every delegate captures its own slot number.
            // Without the copy, all buttons would capture the shared l, which ends equal to the
            // action count.
            int _buttonPress = l;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickRandomEvent(Action, _event, _buttonPress); });
            ++l;
        }
    }

    /// <summary>
    /// Picks the Build method for the business type. A type with no case builds nothing here, and
    /// the loop then shows whatever ActionsAvailable already holds.
    /// </summary>
    void PopulateBusinessEvent(BusinessType _Type, int _event)
    {
        Lists.EventsShown.Add(_event);
        Debug.Log(_Type);
        //build event actions
        switch (_Type)
        {
            case BusinessType.Baker: BuildBakerEventChoices(_event); break;
            // Gives the handler both the business type and the slot index, so one handler can
            // serve every business type.
            case BusinessType.Bank: BuildBankEventChoices(_event); break;
            case BusinessType.Barber: BuildBarberEventChoices(_event); break;
            case BusinessType.Blacksmith: BuildBlacksmithEventChoices(_event); break;
            case BusinessType.Brewery: BuildBreweryEventChoices(_event); break;
            case BusinessType.Butcher: BuildButcherEventChoices(_event); break;
            case BusinessType.Church: BuildChurchEventChoices(_event); break;
            case BusinessType.Courthouse: BuildCourthouseEventChoices(_event); break;
            case BusinessType.Distillery: BuildDistilleryEventChoices(_event); break;
            case BusinessType.Doctor: BuildDoctorEventChoices(_event); break;
            case BusinessType.GeneralStore: BuildGeneralStoreEventChoices(_event); break;
            case BusinessType.Graveryard: BuildGraveyardEventChoices(_event); break;
            case BusinessType.Gunsmith: BuildGunsmithEventChoices(_event); break;
            case BusinessType.HardwareStore: BuildHardwareStoreEventChoices(_event); break;
            case BusinessType.Hotel: BuildHotelEventChoices(_event); break;
            case BusinessType.Livery: BuildLiveryEventChoices(_event); break;
            case BusinessType.Newspaper: BuildNewspaperEventChoices(_event); break;
            case BusinessType.OpiumDen: BuildOpiumDenEventChoices(_event); break;
            case BusinessType.PigFarm: BuildPigFarmEventChoices(_event); break;
            case BusinessType.PostOffice: BuildPostOfficeEventChoices(_event); break;
            case BusinessType.SchoolHouse: BuildSchoolhouseEventChoices(_event); break;
            case BusinessType.Sheriff: BuildSheriffEventChoices(_event); break;
            case BusinessType.Tailor: BuildTailorEventChoices(_event); break;
            case BusinessType.Townhall: BuildTownhallEventChoices(_event); break;
            case BusinessType.TrainStation: BuildTrainstationEventChoices(_event); break;
            case BusinessType.Trapper: BuildTrapperEventChoices(_event); break;
            case BusinessType.WaterTower: BuildWaterTowerEventChoices(_event); break;
            case BusinessType.Winery: BuildWineryEventChoices(_event); break;
            case BusinessType.Theater: BuildTheaterEventChoices(_event); break;
            case BusinessType.RivalSaloon: BuildRivalSaloonEventChoices(_event); break;
            case BusinessType.House: BuildHouseEventChoices(_event); break;
        }
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            int _buttonPress = l;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickBusinessEvent(_Type, Action, _event, _buttonPress); });
            ++l;
        }
    }

    /// <summary>
    /// Same pattern as the business events, switched on the saloon rating category. Each click
    /// carries the rating type, the action, the event id and the slot index.
    /// </summary>
    void PopulateSaloonRatingEvent(SaloonRating _Type, int _event)
    {
        Lists.EventsShown.Add(_event);
        //build event actions
        switch (_Type)
        {
            case SaloonRating.Food: BuildSaloonFoodChoices(_event); break;
            case SaloonRating.Drink: BuildSaloonDrinkChoices(_event); break;
            case SaloonRating.Refinement: BuildSaloonRefinementChoices(_event); break;
            case SaloonRating.Entertainment: BuildSaloonEntertainmentChoices(_event); break;
            case SaloonRating.Service: BuildSaloonServiceChoices(_event); break;
            case SaloonRating.Muscle: BuildSaloonMuscleChoices(_event); break;
            case SaloonRating.Fame: BuildSaloonFameChoices(_event); break;
        }
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            int _buttonPress = l;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickSaloonRatingEvent(_Type, Action, _event, _buttonPress); });
            ++l;
        }
    }

    /// <summary>
    /// Unlike the other typed events, this method does not add the event to Lists.EventsShown.
    /// </summary>
    void PopulateOpinionEvent(Opinion _Type, int _event)
    {
        //build event actions
        switch (_Type)
        {
            case Opinion.Ally: BuildAllyChoices(_event); break;
            case Opinion.Friendly: BuildFriendlyChoices(_event); break;
            case Opinion.Neutral: BuildNeutralChoices(_event); break;
            case Opinion.Unfriendly: BuildUnfriendlyChoices(_event); break;
            case Opinion.Nemesis: BuildNemesisChoices(_event); break;
        }
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            int _buttonPress = l;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickOpinionEvent(_Type, Action, _event, _buttonPress); });
            ++l;
        }
    }

    /// <summary>
    /// Handles the NPC action ids. Ids with no case here, for example 1005, leave DescriptionLabel
    /// with its previous text.
    /// </summary>
    void PopulateActionEvent(int _event)
    {
        //portrait
        MainPortrait.sprite = GameSprites.instance.Events[0];

        //description
        switch (_event)
        {
            case 1000:
                DescriptionLabel.text = q + "You decide to befriend " + Character.GetFullName() + "." + q;
                break;
            // Open sends 1001 to PopulateRegaleEvent, so this case is only used when
            // PopulateActionEvent is called directly with 1001.
            case 1001:
                DescriptionLabel.text = q + "You decide to regale " + Character.GetFullName() + " with stories of your past." + q;
                break;
            case 1002:
                DescriptionLabel.text = q + "You decide to romance " + Character.GetFullName() + "." + q;
                break;
            case 1003:
                DescriptionLabel.text = q + "You lower yourself to your knee and propose to " + Character.GetFullName() + "." + q;
                break;
            case 1004:
                DescriptionLabel.text = q + "You attempt to entice " + Character.GetFullName() + "." + q;
                break;
            case 1010:
                DescriptionLabel.text = q + "You conduct an investigation on " + Character.GetFullName() + " in order to find dirt." + q;
                break;
            case 1011:
                DescriptionLabel.text = q + "You decide to sue " + Character.GetFullName() + "." + q;
                break;
            case 1012:
                DescriptionLabel.text = q + "You attempt to blackmail " + Character.GetFullName() + "." + q;
                break;
            case 1013:
                DescriptionLabel.text = q + "You attempt to threaten " + Character.GetFullName() + "." + q;
                break;
            case 1014:
                DescriptionLabel.text = q + "You attempt to frame " + Character.GetFullName() + " for your suspicious actions." + q;
                break;
            case 1020:
                DescriptionLabel.text = q + "You attempt to rob " + Character.GetFullName() + "." + q;
                break;
            case 1021:
                DescriptionLabel.text = q + "You decide to challenge " + Character.GetFullName() + " to an honorable duel." + q;
                break;
            case 1022:
                DescriptionLabel.text = q + "You make an attempt on " + Character.GetFullName() + "'s life." + q;
                break;
        }

        //build event actions
        BuildActionChoices(_event);
        //random additional text
        if (_event == 1000)
        {
            // Only the befriend action adds extra random lines after its choices are built.
            AddAdditionalLines(_event);
        }
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            // No slot index is passed here, so ChoiceButtonClickAction tells choices apart only by
            // the captured Action.
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickAction(Action); });
            //not enough cash for befriend
            if (Action.eventAttribute == -1 && DeadfallSaloon.PlayerSaloon.saloonTotalCash < GameData.befriendCost)
            {
                // An action with eventAttribute -1 is the paid choice. It is disabled when the
                // saloon's cash is below the befriend cost. For example, with 40 cash and a cost
                // of 50 the button greys out, and with 50 cash it stays enabled.
                EventChoiceArray[l].EventChoiceButton.interactable = false;
            }
            else
            {
                EventChoiceArray[l].EventChoiceButton.interactable = true;
            }
            ++l;
        }
    }

    /// <summary>
    /// The first sprite set is a default. Both known road ids then switch to event sprite 2, and
    /// any other id keeps sprite 0.
    /// </summary>
    void PopulateRoadEvent(int _event)
    {
        //portrait
        MainPortrait.sprite = GameSprites.instance.Events[0];
        //description
        switch (_event)
        {
            case 3000:
                MainPortrait.sprite = GameSprites.instance.Events[2];
                DescriptionLabel.text = q + "You attempt to repair the road." + q;
                break;
            case 3001:
                MainPortrait.sprite = GameSprites.instance.Events[2];
                DescriptionLabel.text = q + "You attempt to clear the road." + q;
                break;
        }
        //build event actions
        BuildRoadChoices(_event);
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickRoad(Action, _event); });
            //not enough cash for road repair
            if (Action.eventAttribute == -1 && DeadfallSaloon.PlayerSaloon.saloonTotalCash < GameData.roadRepairCost)
            {
                // Same paid-choice rule as befriend, checked against the road repair cost instead.
                EventChoiceArray[l].EventChoiceButton.interactable = false;
            }
            else
            {
                EventChoiceArray[l].EventChoiceButton.interactable = true;
            }
            ++l;
        }
    }

    void PopulateBuildAdviceEvent()
    {
        //paragraphs
        DescriptionLabel.text = q + "Several townspeople approach and ask for your advice on which building should be constructed next." + q;
        //portrait
        MainPortrait.sprite = GameSprites.instance.Events[0];
        //build event actions
        BuildBuildAdviceChoices();
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            // Only the action's eventAttribute reaches the handler, which presumably marks the
            // building that was advised.
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickBuildingAdvice(Action.eventAttribute); });
            ++l;
        }
    }

    /// <summary>
    /// Forces the other portrait on even though Open hid it for a null NPC. The index is _event
    /// minus 4000, so 4000 uses boss portrait 0 and 4003 uses boss portrait 3; ids outside 4000 to
    /// 4003 would index out of range.
    /// </summary>
    void PopulateQuest(int _event)
    {
        Lists.EventsShown.Add(_event);
        OtherPortrait.gameObject.SetActive(true);
        OtherPortrait.sprite = CitizenSprites.instance.BossPortraitsQuests[_event - 4000];
        //build event actions
        BuildQuestChoices(_event);
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            int _buttonPress = l;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickQuest(Action, _event, _buttonPress); });
            ++l;
        }
    }

    /// <summary>
    /// Uses Character for the description, so it needs an NPC assigned now or by an earlier Open.
    /// </summary>
    void PopulateRegaleEvent()
    {
        //paragraphs
        DescriptionLabel.text = q + "You decide to regale " + Character.GetFullName() + " with a tale from your past." + q;
        //portrait
        MainPortrait.sprite = GameSprites.instance.Events[0];
        //build event actions
        BuildRegaleChoices();
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickRegale(Action); });
            ++l;
        }
    }

    void PopulateSaloonViolenceEvent()
    {
        //paragraphs
        DescriptionLabel.text = q + "A brawl breaks out in your saloon due to you not having enough muscle to contain the situation." +  q;
        //portrait
        MainPortrait.sprite = GameSprites.instance.Events[0];
        //build event actions
        BuildSaloonViolence();
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            // Every button calls the same handler with no argument, so the handler cannot tell
            // which choice was clicked.
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonSaloonViolence(); });
            ++l;
        }
    }

    /// <summary>
    /// Shows no choice buttons, only the close button, so the player can only dismiss it.
    /// _portraitIndex must be a valid index into GameSprites.instance.Events.
    /// </summary>
    void PopulateInfoEvent(string _eventDescription, int _portraitIndex)
    {
        DescriptionLabel.text = _eventDescription;
        MainPortrait.sprite = GameSprites.instance.Events[_portraitIndex];
        CloseButton.gameObject.SetActive(true);
    }

    /// <summary>
    /// Records the event, stores it as referenceEvent and sets openImmediately. When the player
    /// closes the dialog, Close reopens the same event id, so the chain continues until
    /// openImmediately is cleared.
    /// </summary>
    void PopulateAttributeChain(int _event)
    {
        Lists.EventsShown.Add(_event);
        referenceEvent = _event;
        openImmediately = true;
        //portrait
        MainPortrait.sprite = GameSprites.instance.Events[0];
        //build event actions
        BuildAttributeChainChoices(_event);
        //buttons
        int i = 0;
        int l = 0;
        foreach (EventAction Action in ActionsAvailable)
        {
            i++;
            // Carries the slot index, the same as the random and quest events, so the chain
            // handler knows which numbered choice was taken.
            int _buttonPress = l;
            EventChoiceArray[l].gameObject.SetActive(true);
            EventChoiceArray[l].EventChoiceText.text = i.ToString() + Action.eventText;
            EventChoiceArray[l].EventChoiceButton.onClick.AddListener(delegate { ChoiceButtonClickAttributeChain(Action, _event, _buttonPress); });
            ++l;
        }
    }
}
