using System.Collections.Generic;
using UnityEngine;
using static DeadfallSaloon;

/// <summary>
/// The choices' side of the event screen: the portraits, the roll each choice makes (its attribute
/// or a firepower contest), and the click handlers that pass the roll's key to the event's result
/// and leave the result on screen.
/// </summary>
public partial class EventScreen : MonoBehaviour
{
    /// <summary>
    /// The choices of the event on screen; each builder fills it and the Populate methods turn it
    /// into choice lines.
    /// </summary>
    public List<EventAction> ActionsAvailable = new List<EventAction>();
    readonly string q = "\u0022";

    void PopulatePlayerPortrait()
    {
        PlayerPortrait.sprite = CitizenSprites.instance.GetPortraitLarge(PlayerOwner);
    }

    void PopulateOtherPortrait(NonPlayerCharacter _npc)
    {
        OtherPortrait.gameObject.SetActive(true);
        OtherPortrait.sprite = CitizenSprites.instance.GetPortraitLarge(_npc);
    }

    /// <summary>
    /// Adds befriend's paid choice (attribute -1, event 1000) after its skill choices;
    /// PopulateActionEvent disables it when the saloon cannot pay. Other events have none.
    /// </summary>
    void AddAdditionalLines(int _event)
    {
        if (_event == 1000)
        {
            ActionsAvailable.Add(new EventAction(_event, IGNORE));
        }
    }

    /// <summary>
    /// The foe's side of a firepower contest, by the choice's attribute: -4 an animal, -5 the outlaw
    /// band, -3 the road blockade (event 3001) or else the band, and -2 the one foe the player
    /// faces alone: a story chain's (4000, 4001), who carries the best gun, or the event's
    /// townsperson.
    /// </summary>
    public int GetEnemyFirepower(int _attribute)
    {
        switch (_attribute)
        {
            case -4: return GameData.animalFirepower;
            case -5: return GameData.outlawsFirepower;
            case -3:
                if (referenceEvent != 3001 || !GameRoad.roadObstructed)
                {
                    return GameData.outlawsFirepower;
                }
                // Rolled once per blockade; ChoiceButtonClickRoad clears it with the road.
                if (GameRoad.roadFirepower == 0)
                {
                    GameRoad.roadFirepower = Random.Range(1, GameData.clearRoadFirepowerMaximum + 1);
                }
                return GameRoad.roadFirepower;
        }
        if ((referenceEvent == 4000 && OutlawChain.questActive) || (referenceEvent == 4001 && FirebrandChain.questActive))
        {
            return GameData.firePowerFive;
        }
        return Character != null ? Character.GetFirepower() : 0;
    }

    /// <summary>
    /// Decides a choice and writes reportRoll. -1 needs no roll and succeeds; -2 to -5 compare
    /// firepower (ties go to the player); 0 to 13 roll 1-100 against the attribute, plus the base
    /// attribute _base when it is 0 or more, as the choice text shows it.
    /// </summary>
    bool Roll(int _attribute, int _base)
    {
        reportRoll = "";
        if (_attribute == IGNORE)
        {
            return true;
        }
        if (_attribute <= -2 && _attribute >= -5)
        {
            int _own = _attribute == -3 ? PlayerSaloon.GetSaloonFirePower() : _attribute == -5 ? PlayerSaloon.GetSaloonFirePowerWithAllies() : PlayerOwner.GetFirepower();
            int _enemy = GetEnemyFirepower(_attribute);
            reportRoll = "\n\n<color=#D0C294>" + GameText.firepower + "</color> (" + GameData.c + _own + GameData.ec + ") vs (" + GameData.c + _enemy + GameData.ec + ")";
            return _own >= _enemy;
        }
        int _chance = PlayerOwner.GetAttributeAmount(_attribute);
        if (_base >= 0)
        {
            _chance += PlayerOwner.GetAttributeAmountBase(_base);
        }
        _chance = Mathf.Clamp(_chance, 0, 100);
        diceRoll = Random.Range(1, 101);
        reportRoll = "\n\n<color=#D0C294>Roll</color> (" + GameData.c + diceRoll + GameData.ec + ") vs <color=#D0C294>" + PlayerOwner.GetAttributeName(_attribute) + "</color> (" + GameData.c + _chance + "%" + GameData.ec + ")";
        return diceRoll <= _chance;
    }

    /// <summary>
    /// The base attribute that EventAction's builders pair with a citizen action's choice; -1 for
    /// the road events, which roll the choice alone.
    /// </summary>
    static int GetActionBase(int _type)
    {
        switch (_type)
        {
            case 1000: return 10;
            case 1001: return 2;
            case 1002: return 11;
            case 1003: return 13;
            case 1004: return 3;
            case 1005: return 7;
            case 1010: return 0;
            case 1011: return 6;
            case 1012: return 4;
            case 1013: return 9;
            case 1014: return 12;
            case 1020: return 12;
            case 1021: return 5;
            case 1022: return 7;
        }
        return -1;
    }

    /// <summary>
    /// The key the Determine...Result methods switch on: "(E:event)(C:choice)(True|False)", with the
    /// zero-based button index and the roll's outcome.
    /// </summary>
    static string ButtonString(int _event, int _buttonPress, bool _success)
    {
        return "(E:" + _event + ")(C:" + _buttonPress + ")(" + _success + ")";
    }

    /// <summary>
    /// Leaves the result on screen: the choice lines go and only Close remains.
    /// </summary>
    void ShowResult()
    {
        foreach (EventScreenChoiceLine _line in EventChoiceArray)
        {
            _line.gameObject.SetActive(false);
        }
        CloseButton.gameObject.SetActive(true);
    }

    void ChoiceButtonClickRandomEvent(EventAction _Action, int _event, int _buttonPress)
    {
        _Action.DetermineRandomEventResult(ButtonString(_event, _buttonPress, Roll(_Action.eventAttribute, -1)));
        ShowResult();
    }

    void ChoiceButtonClickBusinessEvent(BusinessType _Type, EventAction _Action, int _event, int _buttonPress)
    {
        string _key = ButtonString(_event, _buttonPress, Roll(_Action.eventAttribute, -1));
        switch (_Type)
        {
            case BusinessType.Baker:
                _Action.DetermineBakerEventResult(_key);
                break;
            case BusinessType.Bank:
                _Action.DetermineBankEventResult(_key);
                break;
            case BusinessType.Barber:
                _Action.DetermineBarberEventResult(_key);
                break;
            case BusinessType.Blacksmith:
                _Action.DetermineBlacksmithEventResult(_key);
                break;
            case BusinessType.Brewery:
                _Action.DetermineBreweryEventResult(_key);
                break;
            case BusinessType.Butcher:
                _Action.DetermineButcherEventResult(_key);
                break;
            case BusinessType.Church:
                _Action.DetermineChurchEventResult(_key);
                break;
            case BusinessType.Courthouse:
                _Action.DetermineCourthouseEventResult(_key);
                break;
            case BusinessType.Distillery:
                _Action.DetermineDistilleryEventResult(_key);
                break;
            case BusinessType.Doctor:
                _Action.DetermineDoctorEventResult(_key);
                break;
            case BusinessType.GeneralStore:
                _Action.DetermineGeneralStoreEventResult(_key);
                break;
            case BusinessType.Graveryard:
                _Action.DetermineGraveyardEventResult(_key);
                break;
            case BusinessType.Gunsmith:
                _Action.DetermineGunsmithEventResult(_key);
                break;
            case BusinessType.HardwareStore:
                _Action.DetermineHardwareStoreEventResult(_key);
                break;
            case BusinessType.Hotel:
                _Action.DetermineHotelEventResult(_key);
                break;
            case BusinessType.Livery:
                _Action.DetermineLiveryEventResult(_key);
                break;
            case BusinessType.Newspaper:
                _Action.DetermineNewspaperEventResult(_key);
                break;
            case BusinessType.OpiumDen:
                _Action.DetermineOpiumDenEventResult(_key);
                break;
            case BusinessType.PigFarm:
                _Action.DeterminePigFarmEventResult(_key);
                break;
            case BusinessType.PostOffice:
                _Action.DeterminePostOfficeEventResult(_key);
                break;
            case BusinessType.SchoolHouse:
                _Action.DetermineSchoolhouseEventResult(_key);
                break;
            case BusinessType.Sheriff:
                _Action.DetermineSheriffEventResult(_key);
                break;
            case BusinessType.Tailor:
                _Action.DetermineTailorEventResult(_key);
                break;
            case BusinessType.Townhall:
                _Action.DetermineTownhallEventResult(_key);
                break;
            case BusinessType.TrainStation:
                _Action.DetermineTrainstationEventResult(_key);
                break;
            case BusinessType.Trapper:
                _Action.DetermineTrapperEventResult(_key);
                break;
            case BusinessType.WaterTower:
                _Action.DetermineWaterTowerEventResult(_key);
                break;
            case BusinessType.Winery:
                _Action.DetermineWineryEventResult(_key);
                break;
            case BusinessType.Theater:
                _Action.DetermineTheaterEventResult(_key);
                break;
            case BusinessType.RivalSaloon:
                _Action.DetermineRivalSaloonEventResult(_key);
                break;
            case BusinessType.House:
                _Action.DetermineHouseEventResult(_key);
                break;
        }
        ShowResult();
    }

    void ChoiceButtonClickSaloonRatingEvent(SaloonRating _Type, EventAction _Action, int _event, int _buttonPress)
    {
        string _key = ButtonString(_event, _buttonPress, Roll(_Action.eventAttribute, -1));
        switch (_Type)
        {
            case SaloonRating.Food:
                _Action.DetermineSaloonFoodEventResult(_key);
                break;
            case SaloonRating.Drink:
                _Action.DetermineSaloonDrinkEventResult(_key);
                break;
            case SaloonRating.Refinement:
                _Action.DetermineSaloonRefinementEventResult(_key);
                break;
            case SaloonRating.Entertainment:
                _Action.DetermineSaloonEntertainmentEventResult(_key);
                break;
            case SaloonRating.Service:
                _Action.DetermineSaloonServiceEventResult(_key);
                break;
            case SaloonRating.Muscle:
                _Action.DetermineSaloonMuscleEventResult(_key);
                break;
            case SaloonRating.Fame:
                _Action.DetermineSaloonFameEventResult(_key);
                break;
        }
        ShowResult();
    }

    void ChoiceButtonClickOpinionEvent(Opinion _Type, EventAction _Action, int _event, int _buttonPress)
    {
        string _key = ButtonString(_event, _buttonPress, Roll(_Action.eventAttribute, -1));
        switch (_Type)
        {
            case Opinion.Ally:
                _Action.DetermineAllyEventResult(_key);
                break;
            case Opinion.Friendly:
                _Action.DetermineFriendlyEventResult(_key);
                break;
            case Opinion.Neutral:
                _Action.DetermineNeutralEventResult(_key);
                break;
            case Opinion.Unfriendly:
                _Action.DetermineUnfriendlyEventResult(_key);
                break;
            case Opinion.Nemesis:
                _Action.DetermineNemesisEventResult(_key);
                break;
        }
        ShowResult();
    }

    /// <summary>
    /// Citizen actions (1000s) and the road events: EventAction.DetermineResult takes the outcome
    /// itself, with no key.
    /// </summary>
    void ChoiceButtonClickAction(EventAction _Action)
    {
        _Action.DetermineResult(Character, Roll(_Action.eventAttribute, GetActionBase(_Action.eventType)));
        ShowResult();
    }

    void ChoiceButtonClickRegale(EventAction _Action)
    {
        ChoiceButtonClickAction(_Action);
    }

    void ChoiceButtonClickRoad(EventAction _Action, int _event)
    {
        ChoiceButtonClickAction(_Action);
        if (_event == 3001 && !GameRoad.roadObstructed)
        {
            GameRoad.roadFirepower = 0;
        }
    }

    /// <summary>
    /// _building is the business number the advice choice carries: it goes to the front of the
    /// town's list, to be built next.
    /// </summary>
    void ChoiceButtonClickBuildingAdvice(int _building)
    {
        Lists.BusinessesAvailableToBuild.Remove(_building);
        Lists.BusinessesAvailableToBuild.Insert(0, _building);
        DescriptionLabel.text = "The townspeople thank you for your advice and set to work.";
        ShowResult();
    }

    void ChoiceButtonSaloonViolence()
    {
        DescriptionLabel.text = "Fists and chairs fly until the last of your customers has fled the saloon.";
        EventConsequences.SaloonBrawl();
        ShowResult();
    }

    /// <summary>
    /// The key carries the chain's own step (eventNumber), which the result method then moves on;
    /// Close reopens the chain when its countdown is 0.
    /// </summary>
    void ChoiceButtonClickQuest(EventAction _Action, int _event, int _buttonPress)
    {
        QuestChain[] _chains = { OutlawChain, FirebrandChain, BusinessChain, PinkertonChain };
        string _key = ButtonString(_chains[_event - 4000].eventNumber, _buttonPress, Roll(_Action.eventAttribute, -1));
        switch (_event)
        {
            case 4000:
                _Action.DetermineOutlawResult(_key);
                break;
            case 4001:
                _Action.DetermineFirebrandResult(_key);
                break;
            case 4002:
                _Action.DetermineBusinessResult(_key);
                break;
            case 4003:
                _Action.DeterminePinkertonResult(_key);
                break;
        }
        ShowResult();
    }

    /// <summary>
    /// Events 9000 to 9015 are the chains in DeadfallSaloon's order: Business, Pinkerton, then the
    /// fourteen attributes from Abstraction to Theology. The key carries the chain's step.
    /// </summary>
    void ChoiceButtonClickAttributeChain(EventAction _Action, int _event, int _buttonPress)
    {
        QuestChain[] _chains = { BusinessChain, PinkertonChain, AbstractionChain, CookingChain, DramaChain, GamblingChain, FinancesChain, LeadershipChain, LitigiousnessChain, MedicineChain, MixologyChain, MuscleChain, SavoirFaireChain, SeductionChain, SneakinessChain, TheologyChain };
        System.Action<string>[] _results = { _Action.DetermineBusinessResult, _Action.DeterminePinkertonResult, _Action.DetermineAbstractionResult, _Action.DetermineCookingResult, _Action.DetermineDramaResult, _Action.DetermineGamblingResult, _Action.DetermineFinancesResult, _Action.DetermineLeadershipResult, _Action.DetermineLitigiousnessResult, _Action.DetermineMedicineResult, _Action.DetermineMixologyResult, _Action.DetermineMuscleResult, _Action.DetermineSavoirFaireResult, _Action.DetermineSeductionResult, _Action.DetermineSneakinessResult, _Action.DetermineTheologyResult };
        int _index = _event - 9000;
        // PopulateAttributeChain set it for the screen; the result sets it again only where the next step follows at once.
        openImmediately = false;
        _results[_index](ButtonString(_chains[_index].eventNumber, _buttonPress, Roll(_Action.eventAttribute, -1)));
        ShowResult();
    }
}
