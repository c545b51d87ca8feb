/*
 * Checks the owner's work in a started game: staff hiring, research, the saloon and prices
 * screens, the character and gun windows, walking the avatar and the pets, the clock's hourly,
 * daily and monthly work, clicking customers, and pets across a save and load. NewGame goes
 * through the setup screen by a direct call, spends every attribute point and closes the start
 * boxes. Hours advances the hour counter one hour at a time and closes whatever window pauses the
 * clock. Tests often set game statics such as cash, stress, action points or the clock directly to
 * build a case, then read back what the clicks or the clock changed.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The owner's jobs in a started game: staff, guns, research, the saloon and prices screens, the
/// character screen, moving the avatar and the pets, and the clock's work, run from the player.
/// </summary>
[Collection("Player")]
public class SaloonJobTests : PlayerTest
{
    /// <summary>A new game through the setup screen, its points spread over the attributes.</summary>
    static void NewGame(params string[] choices)
    {
        // The setup screen is opened by calling StartScreen.NewGame instead of clicking through
        // the title.
        Do("call StartScreen.NewGame");
        Do(choices);
        // Spends the points row by row, with i wrapping over the fourteen attribute rows until
        // none are left. Unlike the title tests, this loop uses Do, so every click's answer is
        // checked for errors.
        for (int i = 0; DeadfallSaloon.PlayerOwner.attributePoints > 0; i = (i + 1) % 14) Do("click CharacterAttributes" + i + "/ButtonTwo");
        Do("click StartGameButton", "frames 200", "call AnnouncementManager.CloseGameStartBlurb", "call TutorialGuidedBox.Close", "frames 10");
        Assert.True(DeadfallSaloon.instance.gameStarted);
    }

    /// <summary>Runs the clock, closing the announcements and events that pause it (an event takes its first choice).</summary>
    static void Hours(int _hours)
    {
        // The target is counted from the current total. For example, with the counter at 5,
        // Hours(3) loops until it reaches 8. Zero or fewer hours run nothing.
        int until = DeadfallSaloon.GameTimer.largeCounter + _hours;
        while (DeadfallSaloon.GameTimer.largeCounter < until)
        {
            // An empty answer means the hour ran, and the loop tests the counter again. Any output
            // is taken to mean a window paused the clock.
            if (Player.Run("hours 1").Length == 0) continue;
            ScreenControllerGame screens = ScreenControllerGame.instance;
            // A business announcement is closed, and the loop tries the same hour again.
            if (screens.BusinessAnnounceWindow.gameObject.activeSelf) Do("call BusinessAnnounceScreen.Close");
            else if (screens.EventWindow.gameObject.activeSelf)
            {
                // The first event choice is taken without checking its answer. If the event window
                // is still open after that, it is closed by a call.
                Player.Run("click EventChoiceArray0/EventChoiceButton");
                // When a window is closed by a call, the hour is retried on the next turn of the
                // loop. A pause with neither window open fails the test instead of looping
                // forever.
                if (screens.EventWindow.gameObject.activeSelf) Do("call EventScreen.Close");
            }
            else Assert.Fail("the clock stays paused");
        }
    }

    [Fact]
    public void StaffAreHiredAndFiredWithAnActionPointEach()
    {
        NewGame("pick prebuiltSaloonDropdown 1");
        // The imported list is chosen, so the staff window shows localStaff as false.
        Do("click SaloonUI/StaffButton", "click StaffSection/HireButton", "click ImportedButton");
        Assert.False(ScreenControllerGame.instance.StaffWindow.localStaff);
        CitizenLine[] lines = ScreenControllerGame.instance.StaffWindow.HireGrid.GetComponentsInChildren<CitizenLine>();
        // The first line whose hire button is enabled is chosen. Its index also indexes
        // StaffAvailable, since the grid lists those candidates in order.
        int pick = System.Array.FindIndex(lines, line => line.ActionButton.interactable);
        NonPlayerCharacter staff = Lists.StaffAvailable[pick];
        float cash = DeadfallSaloon.PlayerSaloon.saloonTotalCash;
        int points = DeadfallSaloon.PlayerOwner.GetActionPointsRemaining();

        // The index in brackets picks that same line among the grid's lines.
        Do($"click HireGrid/UI-Citizen-Line(Clone)[{pick}]/ActionButton");
        Assert.True(staff.isHired);
        Assert.Contains(staff, Lists.Citizens);
        Assert.DoesNotContain(staff, Lists.StaffAvailable);
        // Hiring costs the candidate's import cost, compared to two decimal places.
        Assert.Equal(cash - staff.staffImportCost, DeadfallSaloon.PlayerSaloon.saloonTotalCash, 2);
        Assert.Equal(points - 1, DeadfallSaloon.PlayerOwner.GetActionPointsRemaining());
        // Each kind of post of the bar, the stove and the door is a single slot.
        Assert.All(ScreenControllerGame.instance.StaffWindow.HireGrid.GetComponentsInChildren<CitizenLine>()
            .Where((line, i) => Lists.StaffAvailable[i].staffOccupation == staff.staffOccupation), line => Assert.False(line.ActionButton.interactable));

        // The staff window is closed and reopened, so the staff list is built afresh with the new
        // hire.
        Do("click StaffWindow/CloseButton", "click StaffButton");
        // The containers are keyed by occupation; the new hire must be the only line in theirs.
        StaffContainer container = ScreenControllerGame.instance.StaffWindow.StaffContainers[staff.staffOccupation];
        Assert.Equal(staff.GetFullName(), Assert.Single(container.Grid.GetComponentsInChildren<StaffLine>()).NameLabel.text);
        // The status label shows one filled post out of one.
        Assert.Contains("1</color>/1", container.StatusLabel.Label.text);

        // ActionButtonTwo fires the hire, which empties the post and spends a second action point.
        Do("click UI-Staff-Line(Clone)/ActionButtonTwo");
        Assert.False(staff.isHired);
        Assert.Empty(container.Grid.GetComponentsInChildren<StaffLine>());
        Assert.Equal(points - 2, DeadfallSaloon.PlayerOwner.GetActionPointsRemaining());

        // With no action points, screen 24 is opened by a direct call. Hiring must then be
        // refused.
        DeadfallSaloon.PlayerOwner.actionPoints = 0;
        Do("call ScreenControllerGame.Open 24");
        Assert.Contains("refused", Player.Run("click HireGrid/UI-Citizen-Line(Clone)[0]/ActionButton"));
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void AResearchedRecipeIsUnlockedAfterItsHours()
    {
        NewGame();
        // Runs the clock at speed 3, and one hour passes before the research window is opened.
        Do("slider SpeedSlider 3");
        Hours(1);
        Do("click ResearchButton");
        ResearchBox first = ResearchTree.instance.FoodResearchGame[0];
        Research recipe = first.GetComponent<Research>();
        Assert.Equal("Dill Pickles", first.ResearchName.text);
        // The fourth card stays locked until the first is researched.
        Assert.False(ResearchTree.instance.FoodResearchGame[3].ResearchButton.interactable);

        // Starting the first card marks its Research as running. The second card cannot start
        // while one research is under way.
        Do("click FoodRaw/ResearchCard0/ResearchButton");
        Assert.True(recipe.isReseaching);
        Assert.False(ResearchTree.instance.FoodResearchGame[1].ResearchButton.interactable);
        Assert.Contains("Dill Pickles", ScreenControllerGame.instance.ResearchWindow.CurrentLabel.text);

        // researchTime is read once research starts. For example, with 6 hours, five hours unlock
        // nothing and the sixth unlocks the recipe.
        int hours = recipe.researchTime;
        Do("click ResearchWindow/CloseButton");
        Hours(hours - 1);
        // No recipe is unlocked one hour short of the research time.
        Assert.Empty(Lists.FoodUnlocked);
        Hours(1);
        Assert.Equal("Dill Pickles", Assert.Single(Lists.FoodUnlocked).recipeName);
        // Food research unlocks only food, and the drinks list stays empty.
        Assert.Empty(Lists.DrinksUnlocked);

        Do("click ResearchButton");
        Assert.Contains("Researched", first.ResearchName.text);
        // Once researched, the first card's name says so and the fourth card can be started.
        Assert.True(ResearchTree.instance.FoodResearchGame[3].ResearchButton.interactable);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void TheSaloonScreenRunsAFreeBarClosesTheDoorsBansThePianoAndSetsPrices()
    {
        NewGame("type SaloonNameField Last Chance");
        Do("click SaloonButton");
        SaloonInfoScreen screen = ScreenControllerGame.instance.SaloonWindow;
        Saloon saloon = DeadfallSaloon.PlayerSaloon;
        Assert.Equal("Last Chance", screen.NameLabel.text);

        // One visit sets all three: the free bar countdown starts at GameData.freeBarDuration and
        // its button turns off, the saloon closes, and the piano is banned.
        Do("click FreeBarButton", "click CloseBarButton", "click PianoButton");
        Assert.Equal(GameData.freeBarDuration, saloon.openBarCountdown);
        Assert.False(screen.FreeBarButton.interactable);
        Assert.True(saloon.isClosed && saloon.noPiano);
        // A closed saloon shows Closed in the screen's name label.
        Assert.Contains("Closed", screen.NameLabel.text);

        // Opening prices hides the saloon screen. The drink slider at 1.25 shows as +25%, and the
        // food rate stays at 1.
        Do("click PricesButton", "slider DrinkSlider 1.25");
        Assert.False(screen.gameObject.activeSelf);
        Assert.Equal((1.25f, 1f), (saloon.drinkPriceIncrease, saloon.foodPriceIncrease));
        Assert.Equal("(<color=#79b0cf>+25%</color>)", ScreenControllerGame.instance.PricesWindow.DrinkLabel.text);

        // The shut saloon rests its owner each hour.
        DeadfallSaloon.PlayerOwner.stress = 20;
        Do("click PricesWindow/CloseButton");
        Hours(1);
        // One hour lowers the stress by GameData.stressDecreseCloseSaloon, so 20 drops by that
        // amount. The free bar countdown also drops by one.
        Assert.Equal(20 - GameData.stressDecreseCloseSaloon, DeadfallSaloon.PlayerOwner.stress);
        Assert.Equal(GameData.freeBarDuration - 1, saloon.openBarCountdown);

        // The same two buttons switch the closure and the piano ban back off, and the label loses
        // Closed.
        Do("click SaloonButton", "click CloseBarButton", "click PianoButton");
        Assert.False(saloon.isClosed || saloon.noPiano);
        Assert.Equal("Last Chance", screen.NameLabel.text);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void TheCharacterScreenCopesWithStressArmsTheOwnerAndOpensTheSpouse()
    {
        NewGame();
        Hours(1);
        // After the first hour the citizens list has people, and the first one is made the spouse
        // by setting the flag.
        NonPlayerCharacter spouse = Lists.Citizens[0];
        spouse.isSpouse = true;
        PlayerCharacter owner = DeadfallSaloon.PlayerOwner;
        // Stress is set to 30, so the drop from coping can be measured. The action points are read
        // before any click.
        owner.stress = 30;
        int points = owner.GetActionPointsRemaining();
        Do("click CharacterButton");
        CharacterScreen screen = ScreenControllerGame.instance.PlayerWindow;
        Assert.Equal(owner.GetFullName(), screen.NameLabel.text);
        Assert.Contains(owner.age.ToString(), screen.AgeLabel.Label.text);
        Assert.Contains(spouse.GetFullName(), screen.SpouseLabel.Label.text);

        // The spouse opens the sexual coping mechanism; with no drink in store the drunkard's is shut.
        Do("click CopingMechanisms3/ButtonOne");
        // Coping mechanism 3 lowers the stress by GameData.smallStressReduction and costs one
        // action point.
        Assert.Equal(30 - GameData.smallStressReduction, owner.stress);
        Assert.Equal(points - 1, owner.GetActionPointsRemaining());
        Assert.Contains("refused", Player.Run("click CopingMechanisms1/ButtonOne"));

        // The weapon is put straight into the purchased list, so the gun window has a box to
        // offer.
        Weapon colt = new Weapon(2);
        Lists.WeaponsPurchased.Add(colt);
        // Clicking the weapon's box equips it on the owner. The firepower label then names it.
        Do("click AssignGunButton", "click GunWindow/Grid/UI-Weapon-Box(Clone)");
        Assert.Same(colt, owner.WeaponEquipped);
        Assert.Contains(colt.GetWeaponName(), ScreenControllerGame.instance.GunWindow.FirepowerLabel.Label.text);
        // Unequipping clears the owner's weapon, and the close button hides the gun window.
        Do("click UnequipButton", "click GunWindow/CloseButton");
        Assert.False(ScreenControllerGame.instance.GunWindow.gameObject.activeSelf);
        Assert.Null(owner.WeaponEquipped);

        // Clicking the spouse label swaps the player screen for the spouse's character window.
        Do("click SpouseLabel");
        Assert.False(screen.gameObject.activeSelf);
        Assert.Equal(spouse.GetFullName(), ScreenControllerGame.instance.CharacterWindow.NameLabel.text);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void TheAvatarAndTheChosenPetWalkWhereTheFloorIsClicked()
    {
        NewGame("pick prebuiltSaloonDropdown 1");
        // The dog is looked up with inactive objects included, because it is hidden until bought.
        PlayerCharacterMovement avatar = SaloonMap.instance.SaloonStaff.GetComponentInChildren<PlayerCharacterMovement>();
        PlayerCharacterMovement dog = SaloonMap.instance.SaloonDog.GetComponentInChildren<PlayerCharacterMovement>(true);
        // One click on the floor sets the avatar's target and moves the click marker there. Within
        // 300 frames the avatar must be within one unit of that point.
        Do("clickworld 8.5 0 8.5");
        Assert.Equal(8.5f, avatar.Target.x, 1);
        Assert.Equal(8.5f, MouseClickCircle.instance.transform.position.z, 1);
        Do("frames 300");
        Assert.True(Vector3.Distance(avatar.transform.position, new Vector3(8.5f, 0f, 8.5f)) < 1f);

        // A bought dog gets its button; choosing it sends the dog and leaves the avatar standing.
        DeadfallSaloon.PlayerOwner.dogOwned = true;
        // A frame runs after the dog is turned on, so its button appears before it is clicked.
        SaloonMap.instance.SaloonDog.SetActive(true);
        Do("frames 1", "click DogButton", "clickworld 3.5 0 9.5");
        // With the dog chosen, the floor click goes to the dog's target.
        Assert.Equal(3.5f, dog.Target.x, 1);
        Assert.Equal(9.5f, dog.Target.z, 1);
        // A pet at its spot may wander off at random (1 in 1000 a frame), so the arrival is watched.
        bool arrived = false;
        // Polls for up to 600 frames and stops at the first frame the dog is within one unit,
        // since a later wander could carry it away again.
        for (int frame = 0; frame < 600 && !arrived; frame++)
        {
            Do("frames 1");
            arrived = Vector3.Distance(dog.transform.position, new Vector3(3.5f, 0f, 9.5f)) < 1f;
        }
        Assert.True(arrived);
        // The avatar is still standing at its own point.
        Assert.True(Vector3.Distance(avatar.transform.position, new Vector3(8.5f, 0f, 8.5f)) < 1f);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void TheClockRunsTheWorkOfEachHourDayAndMonth()
    {
        NewGame();
        Do("slider SpeedSlider 3");
        // Speed 3 and one hour bring the trapper business.
        Hours(1);
        // The first hour brings the trapper, announced as a new business.
        Business trapper = Assert.Single(Lists.BusinessesBuilt);
        Assert.Equal(200, trapper.businessNumber);
        Assert.NotEmpty(Lists.Citizens);

        // Research and the free bar are started, so their hourly countdowns can be measured.
        Do("click ResearchButton", "click FoodRaw/ResearchCard0/ResearchButton", "click ResearchWindow/CloseButton");
        Do("click SaloonButton", "click FreeBarButton", "click SaloonWindow/CloseButton");
        Research recipe = ResearchTree.instance.FoodResearchGame[0].GetComponent<Research>();
        PlayerCharacter owner = DeadfallSaloon.PlayerOwner;
        CopingMechanism drink = Lists.CopingMechanisms[1];
        // An unfed addiction a day old, a road repaired a while ago, a spent day and a month's takings.
        drink.isAddiction = true;
        // hoursToClearAddiction is set 24 below the full value, so the addiction is a day old.
        drink.hoursToClearAddiction = GameData.hoursToClearAddiction - 24;
        DeadfallSaloon.GameRoad.roadCooldown = 10;
        // Action points at zero show the daily refill. The earnings of 50 show the monthly reset.
        owner.actionPoints = 0;
        trapper.thisMonthEarnings = 50f;
        (int research, int outlaw, int health, float cash) = (recipe.researchTime, DeadfallSaloon.OutlawChain.timeCountdown, owner.health, DeadfallSaloon.PlayerSaloon.saloonTotalCash);
        // The last evening of February.
        GameTime clock = DeadfallSaloon.GameTimer;
        clock.day = 28;
        // From hour 21 of day 28, four hours go 22, 23, then 0 of the next day and month, then 1.
        // That gives hour 1, day 1, month 3.
        clock.hour = 21;

        Hours(4);
        Assert.Equal((1, 1, 3), (clock.hour, clock.day, clock.month));
        // Hourly: research, the chains, the road, the free bar and the addiction count down.
        Assert.Equal(research - 4, recipe.researchTime);
        Assert.Equal(outlaw - 4, DeadfallSaloon.OutlawChain.timeCountdown);
        // A road cooldown of 10 after four hours gives 6.
        Assert.Equal(6, DeadfallSaloon.GameRoad.roadCooldown);
        Assert.Equal(GameData.freeBarDuration - 4, DeadfallSaloon.PlayerSaloon.openBarCountdown);
        // The addiction count was 24 below full, and four more hours make it 28 below.
        Assert.Equal(GameData.hoursToClearAddiction - 28, drink.hoursToClearAddiction);
        // Daily: the unfed addiction costs health, the books are paid, the points come back, and the game is saved.
        Assert.Equal(health - drink.GetHealthFromAddiction(), owner.health);
        Assert.True(DeadfallSaloon.PlayerSaloon.saloonTotalCash < cash);
        Assert.Equal(owner.GetActionPointsMaximum(), owner.GetActionPointsRemaining());
        // The day change wrote the first automatic save.
        Assert.True(File.Exists(Path.Combine(dataDir, "SavedGames", "SaveGame-auto-1.sav")));
        // Monthly: spring comes and the businesses' month starts over.
        Assert.Equal(1, DeadfallSaloon.GameSeason.season);
        Assert.Equal(0f, trapper.thisMonthEarnings);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void ACustomerClickedInTheSaloonOpensTheirPanelAndIsKickedOut()
    {
        NewGame("pick prebuiltSaloonDropdown 1");
        // Closes the business announcement, switches to the inside view and runs the game at speed
        // 20 so a customer comes in sooner.
        Do("hours 1", "click BusinessAnnounceWindow/CloseButton", "click SaloonUI/ViewToggleButton", "call GameTime.SetGameSpeed 20 true");
        Assert.False(SaloonMap.instance.showExterior);
        // The first townsperson to come in is paused at and clicked (the kick lowers their opinion, shown over them).
        ScreenControllerGame screens = ScreenControllerGame.instance;
        // Runs up to 20000 frames until a citizen is inside. Announcements and events are closed
        // as they come up, because they would pause the clock.
        for (int frame = 0; frame < 20000 && !Lists.Citizens.Any(npc => npc.inSaloon); frame++)
        {
            Do("frames 1");
            if (screens.BusinessAnnounceWindow.gameObject.activeSelf) Do("click BusinessAnnounceWindow/CloseButton");
            if (screens.EventWindow.gameObject.activeSelf) Do("click EventChoiceArray0/EventChoiceButton", "click EventScreen/CloseButton");
        }
        NonPlayerCharacter guest = Lists.Citizens.First(npc => npc.inSaloon);
        // The game is paused, so the guest stays where they were read when the click lands.
        Do("call GameTime.SetGameSpeed 0 false");
        Vector3 at = guest.transform.position;
        Do($"clickworld {at.x} {at.y} {at.z}");
        Assert.Equal(guest.GetFullName(), ScreenControllerGame.instance.CharacterWindow.NameLabel.text);
        // The opinion is read before the kick, so a drop can be checked.
        int opinion = guest.opinonOfPlayer;
        Do("click CharacterWindow/KickButton");
        Assert.True(guest.isLeavingSaloon);
        Assert.True(guest.opinonOfPlayer < opinion);
        // Kicking the guest out closes the character window, and no screen stays open.
        Assert.False(ScreenControllerGame.instance.screenOpen);

        // At a table's chair, they are clicked over the chair and the table top.
        Do("call GameTime.SetGameSpeed 0 false");
        // The label is cleared, so the next assert proves the click filled it again.
        ScreenControllerGame.instance.CharacterWindow.NameLabel.text = "";
        // The guest is moved onto the first chair built. The click lands one unit above the chair.
        at = guest.transform.position = Lists.SaloonItemsBuilt.First(item => item.isChair).transform.position;
        Do($"clickworld {at.x} {at.y + 1f} {at.z}");
        Assert.Equal(guest.GetFullName(), ScreenControllerGame.instance.CharacterWindow.NameLabel.text);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void EachWindowClosesByItsButtonAndLetsTheClockRun()
    {
        NewGame();
        Do("hours 1", "click BusinessAnnounceWindow/CloseButton");
        // Each of the six windows opens from its SaloonUI button and closes by its own close
        // button.
        foreach (string window in new[] { "Customers", "Journal", "Town", "Citizens", "Businesses", "Houses" })
        {
            Do("click SaloonUI/" + window + "Button");
            Assert.True(ScreenControllerGame.instance.screenOpen);
            Do("click " + window + "Window/CloseButton");
            Assert.False(ScreenControllerGame.instance.screenOpen);
        }
        // A business panel and a citizen's character window are opened from their lists and
        // closed.
        Do("click SaloonUI/BusinessesButton", "click BusinessesWindow/GridList/UI-Business-Box(Clone)/OpenBusinessButton", "click BusinessPanel/CloseButton");
        Do("click SaloonUI/CitizensButton", "click GridList/UI-Citizen-Line(Clone)[0]/ActionButton", "click CharacterWindow/CloseButton");
        // Only the SaloonUI and the TimePanel are still open, and the clock is not left paused.
        Assert.Contains("open: SaloonUI, TimePanel\n", Do("show"));
        Assert.NotEqual(0, DeadfallSaloon.GameTimer.gameSpeed);
    }

    [Fact]
    public void APetIsInTheSaloonOnceBoughtAndAfterALoad()
    {
        NewGame("pick prebuiltSaloonDropdown 1");
        GameObject[] pets = { SaloonMap.instance.SaloonDog, SaloonMap.instance.SaloonCat, SaloonMap.instance.SaloonPig };
        // No pet is shown at the start.
        Assert.All(pets, pet => Assert.False(pet.activeSelf));
        // A quick save and load keeps the unbought dog hidden.
        Do("key F5", "frames 90", "key F9", "frames 400");
        Assert.False(SaloonMap.instance.SaloonDog.activeSelf);
        // The hidden upper storey takes no clicks after a load: the avatar walks on the ground floor.
        PlayerCharacterMovement avatar = SaloonMap.instance.SaloonStaff.GetComponentInChildren<PlayerCharacterMovement>();
        Do("clickworld 5.5 0 8.5");
        Assert.Equal(5.5f, avatar.Target.x, 1);
        // The clicked target stays near ground level.
        Assert.InRange(avatar.Target.y, -0.5f, 0.5f);
        // One hour brings the trapper, whose panel is opened from the businesses list.
        Hours(1);
        // The trapper's panel stands in for the butcher's, whose dog this is.
        Do("click SaloonUI/BusinessesButton", "click UI-Business-Box(Clone)/OpenBusinessButton");
        // PurchaseDog is called directly while the panel is open, and the dog must show once the
        // panel is closed.
        BusinessActions.PurchaseDog();
        Do("click BusinessPanel/CloseButton");
        Assert.True(SaloonMap.instance.SaloonDog.activeSelf);
        // The dog is still shown after a save and load, and the cat stays hidden.
        Do("key F5", "frames 90", "key F9", "frames 400");
        Assert.True(SaloonMap.instance.SaloonDog.activeSelf);
        Assert.False(SaloonMap.instance.SaloonCat.activeSelf);
        Assert.Empty(Player.Errors);
    }
}
