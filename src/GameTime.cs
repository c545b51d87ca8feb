using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static DeadfallSaloon;

/// <summary>
/// The game clock. Once the game has started, each game hour takes secondsPerHour seconds at speed
/// 1, and every hour, day and month runs the work of that period. It is added at runtime by
/// DeadfallSaloon.ResetReferences.
/// </summary>
public class GameTime : MonoBehaviour
{
    public int hour = 8;
    public int day = 1;
    public int month = 2;
    public int year = GameData.startYear;
    /// <summary>
    /// Game hours since the game began; customers come in when it reaches their whenToComeInSaloon.
    /// </summary>
    public int largeCounter;

    /// <summary>
    /// 0 is paused. savedGameSpeed is the speed the player chose, restored when a screen closes.
    /// </summary>
    public float gameSpeed;
    public float savedGameSpeed = 1;
    public float moveSpeed;
    public float accelerationSpeed;
    public float animationSpeed;
    /// <summary>
    /// Time of day in hours, 0 to 24, for the sky.
    /// </summary>
    public float azureTimeline;

    const float secondsPerHour = 10f;
    const float walkingSpeed = 3.5f;
    const float walkingAcceleration = 8f;

    float hourProgress;
    int businessesAnnounced;
    /// <summary>
    /// Hours until a brawl can break out again; GameData.nextBrawlCountdown after each.
    /// </summary>
    int brawlCountdown;
    readonly List<int> saloonEvents = new List<int>();
    readonly List<NonPlayerCharacter> saloonEventCharacters = new List<NonPlayerCharacter>();
    static readonly SaloonRating[] ratingEventTypes = { SaloonRating.Drink, SaloonRating.Food, SaloonRating.Refinement, SaloonRating.Entertainment, SaloonRating.Service, SaloonRating.Muscle, SaloonRating.Fame };

    void Awake()
    {
        SetGameSpeed(savedGameSpeed, true);
        azureTimeline = hour;
    }

    void Update()
    {
        if (gameSpeed == 0 || !instance.gameStarted)
        {
            return;
        }

        hourProgress += Time.deltaTime * gameSpeed;
        if (hourProgress >= secondsPerHour)
        {
            hourProgress -= secondsPerHour;
            AdvanceHour();
        }
        azureTimeline = hour + hourProgress / secondsPerHour;
    }

    /// <summary>
    /// _save keeps the speed as the one to return to; pauses pass false so the chosen speed
    /// survives them. Moving and animation speeds keep their last values while paused.
    /// </summary>
    public void SetGameSpeed(float _speed, bool _save)
    {
        gameSpeed = _speed;
        if (_save)
        {
            savedGameSpeed = _speed;
        }
        if (_speed > 0)
        {
            moveSpeed = walkingSpeed * _speed;
            accelerationSpeed = walkingAcceleration * _speed;
            animationSpeed = _speed;
        }
    }

    void AdvanceHour()
    {
        hour++;
        largeCounter++;

        if (hour == 24)
        {
            hour = 0;
            day++;
            if (day > System.DateTime.DaysInMonth(year, month))
            {
                day = 1;
                month++;
                if (month > 12)
                {
                    month = 1;
                    year++;
                }
                NewMonth();
            }
            NewDay();
        }

        NewHour();

        if (hour == 0)
        {
            SaveLoad.instance.QuickSave("auto", true);
        }
    }

    void NewHour()
    {
        ResearchTree.instance.CountdownAllResearch();

        foreach (NonPlayerCharacter npc in Lists.Citizens.ToList())
        {
            npc.CountdownCustomerHours();
            PlayerSaloon.TakeOrder(npc);
            npc.CountdownInteractionHours();
            if (npc.isHired && npc.inSaloon)
            {
                npc.CountdownHoursToNextLevel();
            }
            npc.CharacterMove.WalkInTown();
        }
        foreach (NonPlayerCharacter npc in Lists.Travellers.ToList())
        {
            npc.CountdownCustomerHours();
            PlayerSaloon.TakeOrder(npc);
            npc.CountdownInteractionHours();
        }

        foreach (CopingMechanism coping in Lists.CopingMechanisms)
        {
            coping.CountdownHoursToClearAddiction();
            coping.RechargeStressRelief();
        }

        foreach (QuestChain chain in new[] { OutlawChain, FirebrandChain, BusinessChain, PinkertonChain, AbstractionChain, CookingChain, DramaChain, GamblingChain, FinancesChain, LeadershipChain, LitigiousnessChain, MedicineChain, MixologyChain, MuscleChain, SavoirFaireChain, SeductionChain, SneakinessChain, TheologyChain })
        {
            chain.TimePassingCountdown();
        }

        GameRoad.CountdownHoursToRepair();
        CountdownServices();
        GameTown.RestockSupplies();
        PlayerSaloon.AutoPurchase();

        foreach (Business business in Lists.BusinessesBuilt)
        {
            Countdown(ref business.outOfCommissionCountdown);
            Countdown(ref business.sellRestrictionCountdown);
        }

        // The closed saloon rests its owner.
        if (PlayerSaloon.isClosed)
        {
            PlayerOwner.DecreaseStress(GameData.stressDecreseCloseSaloon);
        }

        // Hours 6 to 18 are day; the lights come on at 19 and some go out late at night.
        if (hour == 19)
        {
            WindowLight.instance.ChangeBloomSettings(true);
            WindowLight.instance.RandomlyTurnOnLights();
        }
        if (hour == 23 || hour == 2)
        {
            WindowLight.instance.RandomlyTurnOffLights();
        }
        if (hour == 6)
        {
            WindowLight.instance.ChangeBloomSettings(false);
        }

        OpenHourlyEvents();
    }

    /// <summary>
    /// A new business's announcement (in an hour with no screen open), a chain whose wait is over or
    /// an attribute reward opens alone;
    /// otherwise the road, a random business and then the saloon roll for an event (each asks Town.EventCheck).
    /// </summary>
    void OpenHourlyEvents()
    {
        if (businessesAnnounced < Lists.BusinessesBuilt.Count && !ScreenControllerGame.instance.screenOpen)
        {
            // Each business's lot is the count built before it, so the lots give the order built
            // whatever order the list is sorted into.
            Business business = Lists.BusinessesBuilt.Find(built => built.GetComponent<Building>().slotNumber == businessesAnnounced);
            businessesAnnounced++;
            if (business.businessNumber != 1000)
            {
                business.CreateBusinessAnnouncement();
                // A tip shows once a game, so this one comes with the first business.
                ScreenControllerGame.instance.ActivateTutorialSlide(25);
                // The general store, blacksmith and gunsmith sell guns.
                if (business.businessNumber == 2 || business.businessNumber == 5 || business.businessNumber == 16)
                {
                    ScreenControllerGame.instance.ActivateTutorialSlide(34);
                }
                return;
            }
        }

        QuestChain[] chains = { OutlawChain, FirebrandChain, BusinessChain, PinkertonChain };
        for (int i = 0; i < chains.Length; i++)
        {
            if (GameTown.showEventChains && chains[i].questActive && chains[i].timeCountdown == 0 && GameTown.EventCheck(4000 + i))
            {
                ScreenControllerGame.instance.EventWindow.Open(4000 + i, null, true);
                return;
            }
        }

        // An attribute that reaches attributeChainTrigger starts its chain once (events 9002 to 9015,
        // Abstraction to Theology); one that reaches attributeRewardTrigger earns its reward (850 to 863).
        QuestChain[] attributeChains = { AbstractionChain, CookingChain, DramaChain, GamblingChain, FinancesChain, LeadershipChain, LitigiousnessChain, MedicineChain, MixologyChain, MuscleChain, SavoirFaireChain, SeductionChain, SneakinessChain, TheologyChain };
        for (int i = 0; i < attributeChains.Length; i++)
        {
            int amount = PlayerOwner.GetAttributeAmount(i);
            if (amount >= GameData.attributeChainTrigger && !Lists.EventsShown.Contains(9002 + i))
            {
                attributeChains[i].questActive = true;
            }
            int next = attributeChains[i].questActive && attributeChains[i].timeCountdown == 0 && GameTown.showEventChains ? 9002 + i
                : amount >= GameData.attributeRewardTrigger && !Lists.EventsShown.Contains(850 + i) ? 850 + i : 0;
            if (next != 0 && GameTown.EventCheck(next))
            {
                ScreenControllerGame.instance.EventWindow.Open(next, null, false);
                return;
            }
        }

        // A mob may run a townsperson under suspicion out of town (event 840).
        NonPlayerCharacter suspect = Lists.Citizens.FirstOrDefault(npc => npc.suspicion > 0 && npc.RollKickingTownspersonBanish());
        if (suspect != null && GameTown.EventCheck(840))
        {
            ScreenControllerGame.instance.EventWindow.Open(840, suspect, false);
            return;
        }

        GameRoad.RollForRoadEvent();

        if (Lists.BusinessesBuilt.Count != 0)
        {
            Lists.BusinessesBuilt[Random.Range(0, Lists.BusinessesBuilt.Count)].RollBusinessEvent();
        }

        RollSaloonEvent();
    }

    /// <summary>
    /// An hour that opened no business event rolls one of the saloon's own the same way (one
    /// already shown is skipped, an opened one restarts the town-wide cooldown). Each candidate
    /// comes with the character it is about: a random event (0 to 52); one of a hired hand at
    /// work (two for each post, from 700); of the owner's dog (950), cat (960) or horse (970); of
    /// a saloon rating (6000 to 6132); of a townsperson's opinion (7000 to 7087); the owner's
    /// guilt while a murdered body waits for disposal (800 to 802); the town's suspicion of the
    /// owner (820 to 822); the spouse's (900 to 926); a brawl in a saloon short of muscle (3500).
    /// </summary>
    void RollSaloonEvent()
    {
        saloonEvents.Clear();
        saloonEventCharacters.Clear();
        NonPlayerCharacter staff = Lists.Citizens.Where(npc => npc.isHired && npc.inSaloon).OrderBy(npc => Random.value).FirstOrDefault();
        AddSaloonEvent(Random.Range(0, 53), null);
        if (staff != null)
        {
            AddSaloonEvent(700 + 10 * staff.staffOccupation + Random.Range(0, 2), staff);
        }
        if (PlayerOwner.dogOwned)
        {
            AddSaloonEvent(950 + Random.Range(0, 2), null);
        }
        if (PlayerOwner.catOwned)
        {
            AddSaloonEvent(960 + Random.Range(0, 2), null);
        }
        if (PlayerOwner.horseBonus != 0)
        {
            AddSaloonEvent(970 + Random.Range(0, 2), null);
        }
        AddSaloonEvent(RollSaloonRatingEvent(), null);
        NonPlayerCharacter townsperson = Lists.Citizens.OrderBy(npc => Random.value).FirstOrDefault();
        if (townsperson != null)
        {
            AddSaloonEvent(RollOpinionEvent(townsperson), townsperson);
        }
        if (PlayerSaloon.bodiesNeedingDisposal > 0)
        {
            AddSaloonEvent(800 + Random.Range(0, 3), null);
        }
        if (PlayerOwner.suspicion > 0)
        {
            AddSaloonEvent(820 + Random.Range(0, 3), null);
        }
        NonPlayerCharacter spouse = PlayerOwner.GetSpouse();
        if (spouse != null)
        {
            AddSaloonEvent(RollSpouseEvent(spouse), spouse);
        }
        if (brawlCountdown == 0 && PlayerSaloon.GetCurrentSaloonCustomers() > 0 && PlayerSaloon.GetSaloonMuscleRating() < GameData.saloonRatingMax / 3)
        {
            AddSaloonEvent(3500, null);
        }

        int roll = Random.Range(0, saloonEvents.Count);
        int saloonEvent = saloonEvents[roll];
        if (!Lists.EventsShown.Contains(saloonEvent) && GameTown.EventCheck(saloonEvent))
        {
            OpenSaloonEvent(saloonEvent, saloonEventCharacters[roll]);
            GameTown.randomEventCountdown = GameData.randomEvenCooldown;
        }
    }

    void AddSaloonEvent(int _event, NonPlayerCharacter _npc)
    {
        saloonEvents.Add(_event);
        saloonEventCharacters.Add(_npc);
    }

    /// <summary>
    /// One of the seven ratings at random, in the order of their sets (drink 6000, food 6020,
    /// refinement 6040, entertainment 6060, service 6080, muscle 6100, fame 6120). The rating
    /// chooses the group: x0-x2 in the lowest third of saloonRatingMax, x5-x7 in the middle third,
    /// x10-x12 in the top one.
    /// </summary>
    static int RollSaloonRatingEvent()
    {
        int set = Random.Range(0, ratingEventTypes.Length);
        int[] ratings = { PlayerSaloon.GetSaloonDrinkRating(), PlayerSaloon.GetSaloonFoodRating(), PlayerSaloon.GetSaloonRefinementRating(), PlayerSaloon.GetSaloonEntertainmentRating(), PlayerSaloon.GetSaloonServiceRating(), PlayerSaloon.GetSaloonMuscleRating(), PlayerSaloon.GetSaloonFameRating() };
        int group = 0;
        if (ratings[set] >= GameData.saloonRatingMax / 3)
        {
            group = 5;
        }
        if (ratings[set] >= GameData.saloonRatingMax * 2 / 3)
        {
            group = 10;
        }
        return 6000 + 20 * set + group + Random.Range(0, 3);
    }

    /// <summary>
    /// The set of the townsperson's opinion band, as NonPlayerCharacter.GetOpinionLabel gives it:
    /// ally 7000-7008, friendly 7020-7023, neutral 7040-7045, unfriendly 7060-7063, nemesis
    /// 7080-7087.
    /// </summary>
    static int RollOpinionEvent(NonPlayerCharacter _npc)
    {
        if (_npc.opinonOfPlayer >= 80)
        {
            return 7000 + Random.Range(0, 9);
        }
        if (_npc.opinonOfPlayer >= 40)
        {
            return 7020 + Random.Range(0, 4);
        }
        if (_npc.opinonOfPlayer >= -39)
        {
            return 7040 + Random.Range(0, 6);
        }
        if (_npc.opinonOfPlayer >= -79)
        {
            return 7060 + Random.Range(0, 4);
        }
        return 7080 + Random.Range(0, 8);
    }

    /// <summary>
    /// The spouse's set by their compatibility, the bands of PlayerCharacter.CheckDailyStressAndHealth:
    /// a happy marriage (60 and up) 900-905, 40 to 59 910-913, an unhappy one (below 40) 920-926.
    /// </summary>
    static int RollSpouseEvent(NonPlayerCharacter _spouse)
    {
        if (_spouse.compatibilityWithPlayer >= 60)
        {
            return 900 + Random.Range(0, 6);
        }
        if (_spouse.compatibilityWithPlayer >= 40)
        {
            return 910 + Random.Range(0, 4);
        }
        return 920 + Random.Range(0, 7);
    }

    /// <summary>
    /// Opens the event by its kind: a saloon rating's (6000s) and an opinion's (7000s) with their
    /// own EventScreen.Open; a brawl restarts the brawl countdown.
    /// </summary>
    void OpenSaloonEvent(int _event, NonPlayerCharacter _npc)
    {
        EventScreen window = ScreenControllerGame.instance.EventWindow;
        if (_event >= 7000)
        {
            window.Open((Opinion)(4 - (_event - 7000) / 20), _event, _npc);
        }
        else if (_event >= 6000)
        {
            window.Open(ratingEventTypes[(_event - 6000) / 20], _event, _npc);
        }
        else
        {
            window.Open(_event, _npc, false);
        }
        if (_event == 3500)
        {
            brawlCountdown = GameData.nextBrawlCountdown;
        }
    }

    /// <summary>
    /// Counts down every service, bonus and recharge of the town, the saloon and the owner. A
    /// building's attribute bonus ends when its countdown does.
    /// </summary>
    void CountdownServices()
    {
        if (Countdown(ref GameTown.barberCountdown))
        {
            PlayerOwner.barberBonus = 0;
        }
        if (Countdown(ref GameTown.tailorCountdown))
        {
            PlayerOwner.tailorBonus = 0;
        }
        if (Countdown(ref GameTown.churchCountdown))
        {
            PlayerOwner.churchBonus = 0;
        }
        if (Countdown(ref GameTown.theaterCountdown))
        {
            PlayerOwner.theaterBonus = 0;
        }
        if (Countdown(ref GameTown.graveyardCountdown))
        {
            PlayerOwner.graveryardPissBonus = 0;
        }

        Countdown(ref GameTown.randomEventCountdown);
        Countdown(ref GameTown.nextRoadCountdown);
        Countdown(ref brawlCountdown);
        Countdown(ref GameTown.outOfSuppliesCountdown);
        Countdown(ref GameTown.nailsCountdown);
        Countdown(ref GameTown.lumberCountdown);
        Countdown(ref GameTown.ceaseDesistCountdown);
        Countdown(ref GameTown.sponsorPlayCountdown);
        Countdown(ref GameTown.playFameCountdown);
        Countdown(ref GameTown.gossipCountdown);
        Countdown(ref GameTown.cookingFairCountdown);
        Countdown(ref GameTown.schoolCountdown);
        Countdown(ref GameTown.cardsCountdown);
        Countdown(ref GameTown.bribeCountdown);
        Countdown(ref GameTown.sabotageAlcoholCountdown);
        Countdown(ref GameTown.sabotageFoodCountdown);
        Countdown(ref GameTown.sabotageDecorationCountdown);
        Countdown(ref GameTown.appealCountdown);
        Countdown(ref GameTown.nonCompeteCountdown);
        Countdown(ref GameTown.townFairCountdown);
        Countdown(ref GameTown.townSpeechFameCountdown);
        Countdown(ref GameTown.smearCountdown);
        Countdown(ref GameTown.sponsorFamilyCountdown);
        Countdown(ref GameTown.selfPromoteCountdown);
        Countdown(ref GameTown.shootBottlesStressRecharge);

        Countdown(ref PlayerSaloon.openBarCountdown);
        Countdown(ref PlayerSaloon.newsPaperBonusHoursRemaining);
        Countdown(ref PlayerSaloon.postOfficeBonusHoursRemaining);

        Countdown(ref PlayerOwner.shaveStressRecharge);
        Countdown(ref PlayerOwner.prayStressRecharge);
        Countdown(ref PlayerOwner.graveryardStressRecharge);
        Countdown(ref PlayerOwner.horseShoeGameStressRecharge);
        Countdown(ref PlayerOwner.pigGameStressRecharge);
        Countdown(ref PlayerOwner.waterTowerRecharge);
    }

    /// <summary>
    /// Takes an hour off a running countdown; true when it has just run out.
    /// </summary>
    static bool Countdown(ref int _hours)
    {
        if (_hours <= 0)
        {
            return false;
        }
        _hours--;
        return _hours == 0;
    }

    /// <summary>
    /// At midnight: the owner's new day, birthdays, and each townsperson at home picks when to come
    /// in and what for.
    /// </summary>
    void NewDay()
    {
        PlayerOwner.ResetActionPoints();
        PlayerOwner.CheckDailyStressAndHealth();
        PlayerSaloon.PayDailyCosts();
        GameTown.GrowTown();
        // A brawl keeps customers away for the day it broke out.
        PlayerSaloon.wasBrawl = false;
        GameTown.noDrink = GameTown.noFood = GameTown.noGambling = GameTown.noProstitute = GameTown.noRoom = GameTown.noStaff = GameTown.noSafety = GameTown.noFurniture = 0;

        // A townsperson takes an interest in buying each business the player owns.
        foreach (Business business in Lists.BusinessesBuilt.Where(business => business.playerOwned && Lists.Citizens.Count != 0))
        {
            business.GenerateInterestedTownsperson();
        }

        foreach (NonPlayerCharacter npc in Lists.Citizens.ToList())
        {
            npc.CheckBirthday();
            npc.hasSeekedBusinessForDay = false;
            // Those turned away at the door are still flagged as leaving; SetCustomerTime clears it.
            if (!npc.isHired && !npc.inSaloon && !npc.isWalkingToSaloon)
            {
                npc.SetCustomerType();
            }
        }
    }

    void NewMonth()
    {
        foreach (Business business in Lists.BusinessesBuilt)
        {
            business.ResetMonthly();
        }
        GameSeason.SetSeason(month);
    }

    public string GetMonthLabel(int _month)
    {
        switch (_month)
        {
            case 1: return GameText.january;
            case 2: return GameText.february;
            case 3: return GameText.march;
            case 4: return GameText.april;
            case 5: return GameText.may;
            case 6: return GameText.june;
            case 7: return GameText.july;
            case 8: return GameText.august;
            case 9: return GameText.september;
            case 10: return GameText.october;
            case 11: return GameText.november;
            case 12: return GameText.december;
        }
        return "";
    }

    /// <summary>
    /// Eight fields joined by '|', read back by position in LoadTimeString.
    /// </summary>
    public string SaveTimeString()
    {
        return string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}", hour, day, month, year, largeCounter, savedGameSpeed, hourProgress, businessesAnnounced);
    }

    public void LoadTimeString(string _str)
    {
        string[] split = _str.Split('|');
        hour = int.Parse(split[0]);
        day = int.Parse(split[1]);
        month = int.Parse(split[2]);
        year = int.Parse(split[3]);
        largeCounter = int.Parse(split[4]);
        savedGameSpeed = float.Parse(split[5]);
        hourProgress = float.Parse(split[6]);
        businessesAnnounced = int.Parse(split[7]);
        azureTimeline = hour + hourProgress / secondsPerHour;
    }
}
