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
    /// A new business's announcement, a chain whose wait is over or an attribute reward opens alone;
    /// otherwise the road, a random business and then the saloon roll for an event (each asks Town.EventCheck).
    /// </summary>
    void OpenHourlyEvents()
    {
        if (businessesAnnounced < Lists.BusinessesBuilt.Count)
        {
            Business business = Lists.BusinessesBuilt[businessesAnnounced];
            businessesAnnounced++;
            if (business.businessNumber != 1000)
            {
                business.CreateBusinessAnnouncement();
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

        // An hour that opened no business event rolls one of the saloon's own the same way (one
        // already shown is skipped, an opened one restarts the town-wide cooldown): a random event
        // (0 to 52), one of a hired hand at work (two for each post, from 700), or one of the
        // owner's dog (950), cat (960) or horse (970).
        NonPlayerCharacter staff = Lists.Citizens.Where(npc => npc.isHired && npc.inSaloon).OrderBy(npc => Random.value).FirstOrDefault();
        var rolls = new List<(int, NonPlayerCharacter)> { (Random.Range(0, 53), null) };
        if (staff != null) rolls.Add((700 + 10 * staff.staffOccupation + Random.Range(0, 2), staff));
        if (PlayerOwner.dogOwned) rolls.Add((950 + Random.Range(0, 2), null));
        if (PlayerOwner.catOwned) rolls.Add((960 + Random.Range(0, 2), null));
        if (PlayerOwner.horseBonus != 0) rolls.Add((970 + Random.Range(0, 2), null));
        (int saloonEvent, NonPlayerCharacter character) = rolls[Random.Range(0, rolls.Count)];
        if (!Lists.EventsShown.Contains(saloonEvent) && GameTown.EventCheck(saloonEvent))
        {
            ScreenControllerGame.instance.EventWindow.Open(saloonEvent, character, false);
            GameTown.randomEventCountdown = GameData.randomEvenCooldown;
        }
    }

    /// <summary>
    /// Counts down every service, bonus and recharge of the town, the saloon and the owner. A
    /// building's attribute bonus ends when its countdown does.
    /// </summary>
    void CountdownServices()
    {
        if (Countdown(ref GameTown.barberCountdown)) PlayerOwner.barberBonus = 0;
        if (Countdown(ref GameTown.tailorCountdown)) PlayerOwner.tailorBonus = 0;
        if (Countdown(ref GameTown.churchCountdown)) PlayerOwner.churchBonus = 0;
        if (Countdown(ref GameTown.theaterCountdown)) PlayerOwner.theaterBonus = 0;
        if (Countdown(ref GameTown.graveyardCountdown)) PlayerOwner.graveryardPissBonus = 0;

        Countdown(ref GameTown.randomEventCountdown);
        Countdown(ref GameTown.nextRoadCountdown);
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
