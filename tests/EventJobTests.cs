using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// The event jobs, run as a user would from a game started through the setup screen: events opened
/// the way the game opens them, answered by clicking the choice lines EventScreen made.
/// </summary>
[Collection("Player")]
public class EventJobTests : PlayerTest
{
    static readonly string[] attributes = { "abstraction", "cooking", "drama", "gambling", "finances", "leadership", "litigiousness", "medicine",
        "mixology", "muscle", "savoirFaire", "seduction", "sneakiness", "theology" };

    /// <summary>A seeded game through the setup screen, up to the guided tutorial.</summary>
    static void StartGame(params string[] _choices)
    {
        Random.InitState(7);
        Do("call StartScreen.NewGame");
        Do(_choices);
        for (int a = 9; DeadfallSaloon.PlayerOwner.attributePoints > 0; a = (a + 1) % 14) Player.Run("click CharacterAttributes" + a + "/ButtonTwo");
        Do("click StartGameButton", "frames 200", "call AnnouncementManager.CloseGameStartBlurb", "frames 10");
    }

    /// <summary>The game with the tutorial closed, its first hour run and the trapper's announcement closed.</summary>
    static void NewGame(params string[] _choices)
    {
        StartGame(_choices);
        Do("call TutorialGuidedBox.Close", "frames 10", "hours 1");
        if (ScreenControllerGame.instance.BusinessAnnounceWindow.gameObject.activeSelf) Do("call BusinessAnnounceScreen.Close");
    }

    /// <summary>Every attribute of the owner at this base: 0 fails every roll, 200 passes it whatever the penalties.</summary>
    static void SetAttributes(int _value)
    {
        foreach (string name in attributes) typeof(PlayerCharacter).GetField(name).SetValue(DeadfallSaloon.PlayerOwner, _value);
    }

    static EventScreen Screen => ScreenControllerGame.instance.EventWindow;

    /// <summary>Clicks the choice line and returns the outcome as shown, without its colour tags.</summary>
    static string Answer(int _line)
    {
        Do("click EventScreen/EventChoiceArray" + _line + "/EventChoiceButton");
        return Regex.Replace(Screen.DescriptionLabel.text, "<[^>]*>", "");
    }

    [Fact]
    public void EventsRollTheChoiceAndApplyItsOutcome()
    {
        NewGame();
        Saloon saloon = DeadfallSaloon.PlayerSaloon;
        PlayerCharacter owner = DeadfallSaloon.PlayerOwner;

        // Business: the trapper's hourly roll opens one of its events; every roll fails at 0.
        SetAttributes(0);
        Do("hours 12");
        Assert.True(Screen.gameObject.activeSelf);
        int business = Lists.EventsShown.Last();
        Assert.InRange(business, 5250, 5252);
        NonPlayerCharacter trapper = Screen.Character;
        int opinion = trapper.opinonOfPlayer, town = Lists.Citizens.Sum(c => c.opinonOfPlayer);
        string text = Answer(0);
        Assert.StartsWith("Fail: ", text);
        Assert.Contains("Roll (", text);
        if (business == 5251) Assert.True(Lists.Citizens.Sum(c => c.opinonOfPlayer) < town);
        else Assert.Equal(opinion - 5, trapper.opinonOfPlayer);
        Assert.Contains("CloseButton", Do("buttons"));
        Do("click EventScreen/CloseButton");
        Assert.False(Screen.gameObject.activeSelf);
        Assert.False(ScreenControllerGame.instance.screenOpen);

        // Random: with the trapper's events told, the hour the cooldown runs out opens one of the saloon's own.
        Lists.EventsShown.AddRange(new[] { 5250, 5251, 5252 });
        Do("hours " + DeadfallSaloon.GameTown.randomEventCountdown);
        Assert.InRange(Screen.referenceEvent, 0, 52);
        Assert.Equal(GameData.randomEvenCooldown, DeadfallSaloon.GameTown.randomEventCountdown);
        Do("call EventScreen.Close");
        // With those and the rating and opinion events all told, the owner's dog has its own.
        Lists.EventsShown.AddRange(Enumerable.Range(0, 53).Concat(Enumerable.Range(6000, 1100)));
        owner.dogOwned = true;
        DeadfallSaloon.GameTown.randomEventCountdown = 0;
        for (int hour = 0; hour < 12 && !Screen.gameObject.activeSelf; hour++) Do("hours 1");
        Assert.InRange(Screen.referenceEvent, 950, 951);
        Assert.True(Screen.OtherPortrait.gameObject.activeSelf);
        Do("call EventScreen.Close");

        // A toast to the railroad, passed on savoir faire, earns a tip.
        SetAttributes(200);
        float cash = saloon.saloonTotalCash;
        Screen.Open(1, null, false);
        Assert.Contains("railroad", Do("show"));
        text = Answer(0);
        Assert.StartsWith("Success: He takes kindly to your toast", text);
        Assert.Equal(cash + 30f, saloon.saloonTotalCash);
        Do("click EventScreen/CloseButton");

        // Saloon rating: a tonic for the blinded drinker raises the owner's fame.
        int fame = owner.fame;
        Screen.Open(SaloonRating.Drink, 6000, null);
        Assert.StartsWith("Success: You drip a tonic", Answer(0));
        Assert.Equal(fame + 2, owner.fame);
        Do("click EventScreen/CloseButton");

        // Saloon violence: whichever line is clicked, the brawl empties the saloon.
        Screen.Open(3500, null, false);
        Assert.StartsWith("Fists and chairs fly", Answer(1));
        Assert.True(saloon.wasBrawl);
        Do("click EventScreen/CloseButton");

        // Opinion: each kind of townsperson's event, answered on its first line.
        while (Lists.Citizens.Count < 2) DeadfallSaloon.GameTown.BuildHouse();
        NonPlayerCharacter person = Lists.Citizens.First(c => c != trapper);
        opinion = person.opinonOfPlayer;
        Screen.Open(Opinion.Friendly, 7020, person);
        Assert.Contains("I'll be sure to keep comin' on back.", Answer(0));
        Assert.Equal(opinion + 5, person.opinonOfPlayer);
        Do("click EventScreen/CloseButton");

        opinion = person.opinonOfPlayer;
        Screen.Open(Opinion.Neutral, 7040, person);
        Assert.StartsWith("Success: You mix a drink", Answer(0));
        Assert.Equal(opinion + 5, person.opinonOfPlayer);
        Do("click EventScreen/CloseButton");

        opinion = person.opinonOfPlayer;
        Screen.Open(Opinion.Unfriendly, 7060, person);
        Assert.StartsWith("You can see that whoever they were talkin' to looks at you different.", Answer(0));
        Assert.Equal(opinion - 5 - GameData.townOpinionDecreaseQuestSmall, person.opinonOfPlayer);
        Assert.True(person.hasClaim);
        Do("click EventScreen/CloseButton");

        int whiskey = saloon.whiskeyStock;
        Screen.Open(Opinion.Ally, 7007, person);
        Assert.StartsWith("You serve it up within your drink supply.", Answer(0));
        Assert.Equal(whiskey + 10, saloon.whiskeyStock);
        Do("click EventScreen/CloseButton");

        // A successful romance raises their opinion by what it shows.
        opinion = person.opinonOfPlayer;
        Screen.Open(1002, person, false);
        Assert.Contains("Opinion (+" + GameData.increaseRomance + ")", Answer(0));
        Assert.Equal(Mathf.Min(opinion + GameData.increaseRomance, 100), person.opinonOfPlayer);
        Do("click EventScreen/CloseButton");

        // A nemesis's looting takes no more stock than there is.
        saloon.alcoholStock = 10;
        Screen.Open(Opinion.Nemesis, 7080, person);
        Assert.Contains(GameText.crude + " (-10)", Answer(0));
        Assert.Equal(0, saloon.alcoholStock);
        Do("click EventScreen/CloseButton");

        // The nemesis's duel compares firepower; bare hands on both sides, the tie goes to the owner.
        person.WeaponEquipped = null;
        Screen.Open(Opinion.Nemesis, 7087, person);
        Assert.Contains("Firepower (0) vs (0) (Tie Goes To Player)", Regex.Replace(Screen.EventChoiceArray[0].EventChoiceText.text, "<[^>]*>", ""));
        Assert.StartsWith("Success: You and " + person.GetFullName() + " step out", Answer(0));
        Assert.DoesNotContain(person, Lists.Citizens);
        Do("click EventScreen/CloseButton");
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void ChainsMoveOnWithTheChoiceAndTheirWait()
    {
        NewGame();
        PlayerCharacter owner = DeadfallSaloon.PlayerOwner;
        QuestChain outlaws = DeadfallSaloon.OutlawChain;

        // The outlaw chain, begun with the game, opens from the clock once its wait is over.
        Assert.True(outlaws.questActive);
        outlaws.timeCountdown = 1;
        Do("hours 1");
        Assert.Equal(4000, Screen.referenceEvent);
        Assert.StartsWith("Rumors abound", Screen.DescriptionLabel.text);
        Assert.Single(Screen.ActionsAvailable);
        Assert.Equal("There is danger on the horizon.", Answer(0));
        Assert.Equal(2, outlaws.eventNumber);
        Assert.Equal(GameData.hoursPassingLong, outlaws.timeCountdown);
        Do("click EventScreen/CloseButton");
        Assert.False(Screen.gameObject.activeSelf);
        foreach (int step in new[] { 2, 3 })
        {
            outlaws.timeCountdown = 1;
            Do("hours 1");
            Assert.Equal(step, outlaws.eventNumber);
            Assert.True(Screen.gameObject.activeSelf);
            if (step == 2) Do("click EventScreen/EventChoiceArray0/EventChoiceButton", "click EventScreen/CloseButton");
        }
        // Step 3: the saloon's firepower is no match for the band, which wounds the owner and loots the till.
        float cash = DeadfallSaloon.PlayerSaloon.saloonTotalCash;
        string text = Answer(0);
        Assert.StartsWith("After an intense firefight on the town outskirts, the bandits overwhelm", text);
        Assert.Contains("(+Injury)", text);
        Assert.True(DeadfallSaloon.PlayerSaloon.saloonTotalCash < cash);
        Assert.Equal(4, outlaws.eventNumber);
        Do("click EventScreen/CloseButton");

        // An attribute at the chain trigger starts its chain; a passed step opens the next at once.
        owner.abstraction = 200;
        int fame = owner.fame;
        cash = DeadfallSaloon.PlayerSaloon.saloonTotalCash;
        Do("hours 1");
        Assert.Equal(9002, Screen.referenceEvent);
        Assert.StartsWith("Success: You remember well", Answer(0));
        Assert.Equal(2, DeadfallSaloon.AbstractionChain.eventNumber);
        Do("click EventScreen/CloseButton");
        Assert.StartsWith("William asks you to help dig", Screen.DescriptionLabel.text);
        Answer(0);
        Do("click EventScreen/CloseButton");
        Assert.StartsWith("Success: Using knowledge of anatomy", Answer(0));
        Assert.Equal(fame + 26, owner.fame);
        Assert.Equal(cash + 500f, DeadfallSaloon.PlayerSaloon.saloonTotalCash);
        Do("click EventScreen/CloseButton");
        Assert.False(Screen.gameObject.activeSelf);
        Assert.False(DeadfallSaloon.AbstractionChain.questActive);

        // At the reward trigger the attribute's mastery is rewarded, once.
        Do("hours 1");
        Assert.Equal(850, Lists.EventsShown.Last());
        Assert.StartsWith("You have been rewarded for achieving the maximum possible Abstraction skill!", Answer(0));
        Assert.True(DeadfallSaloon.GameTown.abstractionMax);
        Do("click EventScreen/CloseButton");

        // A step that sets a wait does not reopen on Close: the next step comes with the clock.
        owner.finances = 90;
        Do("hours 1");
        Assert.Equal(9006, Screen.referenceEvent);
        cash = DeadfallSaloon.PlayerSaloon.saloonTotalCash;
        Answer(0);
        Assert.Equal(cash - 500f, DeadfallSaloon.PlayerSaloon.saloonTotalCash);
        Assert.True(DeadfallSaloon.FinancesChain.timeCountdown > 0);
        Do("click EventScreen/CloseButton");
        Assert.False(Screen.gameObject.activeSelf);

        // The firebrand chain's steps set its own wait, not the outlaws'; a failed sermon at step 57 goes on to 58.
        QuestChain firebrand = DeadfallSaloon.FirebrandChain;
        firebrand.questActive = true;
        firebrand.eventNumber = 2;
        firebrand.timeCountdown = 1;
        outlaws.timeCountdown = 50;
        Do("hours 1");
        Assert.Equal(4001, Screen.referenceEvent);
        int outlawWait = outlaws.timeCountdown;
        Answer(0);
        Assert.Equal(3, firebrand.eventNumber);
        Assert.Equal(outlawWait, outlaws.timeCountdown);
        SetAttributes(0);
        firebrand.eventNumber = 57;
        Do("click EventScreen/CloseButton");
        Assert.Equal(4001, Screen.referenceEvent);
        Assert.StartsWith("People begin arriving", Screen.DescriptionLabel.text);
        Answer(1);
        Assert.Equal(58, firebrand.eventNumber);
    }

    /// <summary>Runs the clock, answering whatever else opens, until the saloon's roll opens an event from _from to _to.</summary>
    static void HoursUntil(int _from, int _to)
    {
        for (int i = 0; i < 96 && !(Screen.gameObject.activeSelf && Screen.referenceEvent >= _from && Screen.referenceEvent <= _to); i++) { Pass(0); Do("hours 1"); }
        Assert.InRange(Screen.referenceEvent, _from, _to);
    }

    [Fact]
    public void SaloonRollTakesGuiltAndTheSpouseAndHoldsAnnouncementsBackWhileAnEventIsOpen()
    {
        StartGame();
        Do("call TutorialGuidedBox.Close", "frames 10");
        PlayerCharacter owner = DeadfallSaloon.PlayerOwner;

        // An event left open through the hour holds the trapper's announcement back until it is closed.
        Screen.Open(1, null, false);
        DeadfallSaloon.GameTimer.SetGameSpeed(1, false);
        Do("hours 1");
        Assert.False(ScreenControllerGame.instance.BusinessAnnounceWindow.gameObject.activeSelf);
        Do("call EventScreen.Close", "hours 1");
        Assert.True(ScreenControllerGame.instance.BusinessAnnounceWindow.gameObject.activeSelf);
        Do("call BusinessAnnounceScreen.Close");

        // With the random, trapper's, rating and opinion events told, a murdered body waiting for disposal brings the owner's guilt.
        Lists.EventsShown.AddRange(Enumerable.Range(0, 53).Concat(new[] { 801, 802, 820, 821, 822, 5250, 5251, 5252 }).Concat(Enumerable.Range(6000, 1100)));
        DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal = 1;
        float suspicion = owner.suspicion;
        HoursUntil(800, 800);
        Assert.StartsWith("Can you keep it together?", Answer(0));
        Assert.True(owner.suspicion > suspicion);
        Do("click EventScreen/CloseButton");

        // An unhappy spouse has one of the unhappy marriage's events, about them.
        NonPlayerCharacter spouse = Lists.Citizens.First();
        spouse.isSpouse = true;
        spouse.compatibilityWithPlayer = 0;
        HoursUntil(920, 926);
        Assert.Same(spouse, Screen.Character);
        Answer(0);
        Assert.True(Screen.CloseButton.gameObject.activeSelf);
        Assert.Empty(Player.Errors);
    }

    /// <summary>Opens the character panel from the line of the townspeople screen, as its Interact button does.</summary>
    static NonPlayerCharacter OpenPanel(int _line)
    {
        Do("call ScreenControllerGame.Open 101", "click GridList/UI-Citizen-Line(Clone)[" + _line + "]/ActionButton");
        return Lists.Citizens.First(c => c.GetFullName() == ScreenControllerGame.instance.CharacterWindow.NameLabel.text);
    }

    [Fact]
    public void CharacterPanelActionsSpendAPointAndOpenTheirEvent()
    {
        NewGame();
        SetAttributes(200);
        PlayerCharacter owner = DeadfallSaloon.PlayerOwner;
        owner.sneakiness = 100;
        Saloon saloon = DeadfallSaloon.PlayerSaloon;
        while (Lists.Citizens.Count < 5) DeadfallSaloon.GameTown.BuildHouse();

        // Befriend, paid for: the last line needs no roll and costs the befriend price.
        NonPlayerCharacter friend = OpenPanel(0);
        int opinion = friend.opinonOfPlayer;
        float cash = saloon.saloonTotalCash;
        Do("click ActionButtons6");
        Assert.Equal(3, owner.actionPoints);
        Assert.Equal(GameData.interactionCooldown, friend.interactionCooldown);
        Assert.Equal(1000, Screen.referenceEvent);
        Assert.Contains("You decide to befriend " + friend.GetFullName(), Do("show"));
        Assert.StartsWith("Your attempt to befriend has succeeded.", Answer(Screen.ActionsAvailable.Count - 1));
        Assert.Equal(Mathf.Min(opinion + GameData.increaseBefriend, 100), friend.opinonOfPlayer);
        Assert.Equal(cash - GameData.befriendCost, saloon.saloonTotalCash);
        Do("click EventScreen/CloseButton");

        // Rob: a quarter of their cash, and the town grows suspicious.
        NonPlayerCharacter mark = OpenPanel(1);
        cash = saloon.saloonTotalCash;
        float purse = mark.cash;
        Do("click ActionButtons0");
        Assert.Equal(1020, Screen.referenceEvent);
        Assert.StartsWith("Your attempt to rob has succeeded.", Answer(0));
        Assert.Equal(cash + purse / 4f, saloon.saloonTotalCash, 2);
        Assert.True(owner.suspicion > 0);
        Assert.True(mark.hasBeenRobbed);
        Do("click EventScreen/CloseButton");

        // One met this hour waits out the cooldown.
        OpenPanel(0);
        Assert.Contains("refused", Player.Run("click ActionButtons6"));
        Do("call ScreenControllerGame.CloseCharacterPanelUnpause");

        // Frame: the owner's suspicion passes to the townsperson.
        NonPlayerCharacter scapegoat = OpenPanel(2);
        float suspicion = owner.suspicion;
        Do("click ActionButtons12");
        Assert.Equal(1014, Screen.referenceEvent);
        Assert.StartsWith("Your attempt to spread blame has succeeded.", Answer(0));
        Assert.True(owner.suspicion < suspicion);
        Assert.True(scapegoat.suspicion > 0);
        Do("click EventScreen/CloseButton");

        // Murder: the last point; the body waits to be disposed of.
        NonPlayerCharacter victim = OpenPanel(3);
        Do("click ActionButtons2");
        Assert.Equal(1022, Screen.referenceEvent);
        Assert.StartsWith("Your attempt to murder has succeeded.", Answer(0));
        Assert.DoesNotContain(victim, Lists.Citizens);
        Assert.Equal(1, saloon.bodiesNeedingDisposal);
        Assert.Equal(0, owner.actionPoints);
        Do("click EventScreen/CloseButton");

        // With no action points left, nobody can be approached.
        OpenPanel(3);
        Assert.Contains("refused", Player.Run("click ActionButtons3"));
        Assert.False(Screen.gameObject.activeSelf);
        Assert.Empty(Player.Errors);
    }

    /// <summary>Runs the hours, answering on the first line whatever event or announcement stops the clock.</summary>
    static void Pass(int _hours)
    {
        for (int i = 0; i <= _hours; i++)
        {
            if (i > 0) Do("hours 1");
            if (Screen.gameObject.activeSelf && !Screen.CloseButton.gameObject.activeSelf) Answer(0);
            if (Screen.gameObject.activeSelf) Do("click EventScreen/CloseButton");
            if (ScreenControllerGame.instance.BusinessAnnounceWindow.gameObject.activeSelf) Do("call BusinessAnnounceScreen.Close");
        }
    }

    [Fact]
    public void KickedCustomerLeavesAndSuspectIsBanished()
    {
        NewGame("pick prebuiltSaloonDropdown 1");
        while (Lists.Citizens.Count < 6) DeadfallSaloon.GameTown.BuildHouse();

        // An open bar brings the drinkers in; the customers screen kicks one out.
        Do("call ScreenControllerGame.Open 21", "call SaloonInfoScreen.DeclareOpenBar", "call ScreenControllerGame.Close 21");
        // A drinker is caught once inside, before the hour when they order.
        NonPlayerCharacter customer = null;
        for (int i = 0; i < 2000 && customer == null; i++)
        {
            Do("frames 10");
            if (Screen.gameObject.activeSelf || ScreenControllerGame.instance.BusinessAnnounceWindow.gameObject.activeSelf) Pass(0);
            customer = DeadfallSaloon.PlayerSaloon.Lower.FirstOrDefault(c => !c.isLeavingSaloon);
        }
        Assert.True(customer != null, string.Join("; ", Lists.Citizens.Select(c => c.GetFullName() + " " + c.DesiredActivity + " " + c.currentActivity)));
        Do("call ScreenControllerGame.Open 25");
        CitizenLine line = Object.FindObjectsOfType<CitizenLine>().First(l => l.NameLabel.text == customer.GetFullName());
        int opinion = customer.opinonOfPlayer;
        Assert.DoesNotContain("refused", Do("click " + Player.PathOf(line.KickButton.transform)));
        Assert.True(customer.isLeavingSaloon);
        Assert.Equal(opinion - GameData.decreaseKick, customer.opinonOfPlayer);
        Assert.False(ScreenControllerGame.instance.CustomersWindow.gameObject.activeSelf);
        Assert.False(ScreenControllerGame.instance.screenOpen);

        // A townsperson under heavy suspicion is run out of town by a mob within the hours.
        NonPlayerCharacter suspect = Lists.Citizens.First(c => c != customer);
        suspect.suspicion = 1000;
        for (int i = 0; i < 16 && !Lists.EventsShown.Contains(840); i++) { Pass(0); Do("hours 1"); }
        Assert.Equal(840, Screen.referenceEvent);
        Assert.Contains("An angry mob has gathered outside the home of " + suspect.GetFullName(), Do("show"));
        Assert.Contains(suspect.GetFullName() + " Banished From Town", Answer(0));
        Assert.DoesNotContain(suspect, Lists.Citizens);
        Do("click EventScreen/CloseButton");
    }

    /// <summary>Runs the lines and returns the tips they showed.</summary>
    static int[] TipsShownBy(params string[] _lines)
    {
        int shown = Lists.Tutorial.Count;
        Do(_lines);
        return Lists.Tutorial.Skip(shown).ToArray();
    }

    [Fact]
    public void EachTipShowsWhenItsMomentComesAndClosesByItsButton()
    {
        StartGame("toggle ChainToggle off");
        Do("call TutorialGuidedBox.Close", "frames 10");
        DeadfallSaloon.hideTutorials = false;
        DeadfallSaloon.GameTown.randomEventCountdown = DeadfallSaloon.GameTown.nextRoadCountdown = 9999;
        GameObject tips = ScreenControllerGame.instance.TutorialWindow.gameObject;

        // The first business, then one that sells guns, as each is announced.
        Assert.Contains(25, TipsShownBy("hours 1"));
        Do("click TutorialWindow/CloseButton", "call BusinessAnnounceScreen.Close");
        Assert.False(tips.activeSelf);
        Assert.Contains(34, TipsShownBy("call Town.BuildHouse", "call Town.BuildBusiness 16", "hours 1", "call BusinessAnnounceScreen.Close"));

        // The view and floor toggles, the first time each is used.
        Assert.Equal(new[] { 18 }, TipsShownBy("click SaloonUI/ViewToggleButton", "click TutorialWindow/CloseButton", "click SaloonUI/ViewToggleButton"));
        Assert.Equal(new[] { 19 }, TipsShownBy("click SaloonUI/LevelButton", "click TutorialWindow/CloseButton", "click SaloonUI/LevelButton"));

        // A recipe researched, storage full at the trapper's, and an addiction, which the tip names.
        Do("click ResearchButton", "click FoodRaw/ResearchCard0/ResearchButton", "click ResearchWindow/CloseButton");
        ResearchTree.instance.FoodResearchGame[0].GetComponent<Research>().researchTime = 1;
        Assert.Contains(26, TipsShownBy("hours 1"));
        DeadfallSaloon.PlayerSaloon.alcoholStock = DeadfallSaloon.PlayerSaloon.GetSaloonStorage();
        int shown = Lists.Tutorial.Count;
        OpenBusiness("Trapper");
        Assert.Contains(37, Lists.Tutorial.Skip(shown));
        Do("call ScreenControllerGame.CloseBusinessPanelUnpause", "click TutorialWindow/CloseButton");
        DeadfallSaloon.PlayerOwner.medicine = 200;
        DeadfallSaloon.PlayerOwner.stress = 30;
        Lists.Citizens[0].isSpouse = true;
        Assert.Contains(27, TipsShownBy("click CharacterButton", "click CopingMechanisms3/ButtonOne"));
        Assert.Contains(Lists.CopingMechanisms[3].GetName(), ScreenControllerGame.instance.TutorialWindow.Label.text);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void GuidedTutorialStepsOnAndHidesAndSideAlertOpensItsScreen()
    {
        StartGame();

        // The guided tutorial pauses the game; Next reads on, and a step asking for a button waits for it.
        TutorialGuided guide = TutorialGuided.instance;
        Assert.True(guide.guidedTutorialInProgress);
        Assert.Equal(0f, DeadfallSaloon.GameTimer.gameSpeed);
        Assert.Contains("Welcome to the Deadwater Saloon tutorial.", Do("show"));
        Do("click GuidedBox/NextButton");
        Assert.Equal(1, guide.index);
        Assert.Contains("First you can Move your camera", Do("show"));
        while (guide.index < 9) Do("click GuidedBox/NextButton");
        Do("click SaloonUI/ViewToggleButton");
        Assert.Equal(10, guide.index);
        Do("click SaloonUI/BuildButton");
        Assert.Equal(11, guide.index);
        Assert.Contains("Barrel", Do("show"));

        // Hide ends it, sets the game going and keeps the later tips away.
        Do("toggle GuidedBox/ShowToggle on");
        Assert.False(guide.guidedTutorialInProgress);
        Assert.False(guide.GuidedBox.gameObject.activeSelf);
        Assert.True(DeadfallSaloon.hideTutorials);
        Assert.Equal(1f, DeadfallSaloon.GameTimer.gameSpeed);
        Do("call BuildScreen.CloseFromBuild", "call ScreenControllerGame.Open 20");
        Assert.False(ScreenControllerGame.instance.TutorialWindow.gameObject.activeSelf);
        Do("call ScreenControllerGame.Close 20");

        // The trapper's arrival lights the new-business alert, which opens the businesses screen.
        Do("hours 1", "call BusinessAnnounceScreen.Close", "frames 200");
        Assert.Contains("SideBoxes15", Do("buttons"));
        Do("click SideBoxes15");
        Assert.True(ScreenControllerGame.instance.BusinessesWindow.gameObject.activeSelf);
        Assert.True(ScreenControllerGame.instance.screenOpen);
        Assert.Empty(Player.Errors);
    }
}
