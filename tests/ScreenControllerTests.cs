/*
 * Drives the game's screen controllers, with their UI parts filled in by reflection. It checks
 * that opening one overlay closes another and pauses the clock until closed. It also checks the
 * hiring checks for action points, cash and staff slots, and the gun panel moving a gun from the
 * owner to a staff member. Last, it checks how the start screen and the save loader read the save
 * folder. NewGame adds UISounds with an AudioSource beside the game, and Filled, Staff and
 * ItemWithStaffNodes build the objects the screens read.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using SavegamePro;
using Steamworks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The game's screens: opening and pausing, hiring, the gun panel and loading a save.
/// </summary>
public class ScreenControllerTests : EngineTest
{
    static DeadfallSaloon NewGame()
    {
        DeadfallSaloon game = CreateGame();
        new GameObject("UISounds").AddComponent<UISounds>().Audio = new GameObject("Audio").AddComponent<AudioSource>();
        return game;
    }

    /// <summary>
    /// Gives each unset component or GameObject field an object of its own, as the scene would.
    /// </summary>
    static T Filled<T>(T _target, int _depth = 0) where T : Component
    {
        // GetFields() returns the public fields, and only those still null are filled, so a
        // reference a test set earlier is kept.
        foreach (FieldInfo field in _target.GetType().GetFields().Where(field => field.GetValue(_target) == null))
        {
            if (field.FieldType == typeof(GameObject))
            {
                field.SetValue(_target, new GameObject(field.Name));
            }
            else if (typeof(Component).IsAssignableFrom(field.FieldType) && !field.FieldType.IsAbstract)
            {
                // Abstract component types are skipped because AddComponent cannot create them,
                // and fields of any other type stay null. Each component gets a new GameObject
                // named after the field. With _depth above zero its own fields are filled in turn,
                // so depth 1 fills the target's parts and their parts, and the default 0 fills
                // only the target.
                Component part = new GameObject(field.Name).AddComponent(field.FieldType);
                field.SetValue(_target, _depth > 0 ? Filled(part, _depth - 1) : part);
            }
        }
        return _target;
    }

    static NonPlayerCharacter Staff(int _occupation, bool _hired)
    {
        NonPlayerCharacter npc = new GameObject("Staff").AddComponent<NonPlayerCharacter>();
        npc.isStaff = true;
        npc.staffOccupation = _occupation;
        npc.isHired = _hired;
        return npc;
    }

    static SaloonItem ItemWithStaffNodes(params int[] _types)
    {
        SaloonItem item = new GameObject("Item").AddComponent<SaloonItem>();
        foreach (int type in _types)
        {
            GameObject node = new GameObject("StaffNode");
            // Passing false keeps the node's local transform as it is. Each type in _types adds
            // one StaffNode, so ItemWithStaffNodes(0, 1) gives one node of type 0 and one of type
            // 1.
            node.transform.SetParent(item.transform, false);
            node.AddComponent<StaffNode>().staffType = type;
        }
        return item;
    }

    [Fact]
    public void OpenShowsOneScreenAndPausesUntilClose()
    {
        NewGame();
        DeadfallSaloon.hideTutorials = true;
        DeadfallSaloon.GameTimer.SetGameSpeed(2, true);
        // The controller and the three windows it touches get their fields filled, so Open and
        // Close find the parts they switch.
        ScreenControllerGame screens = Filled(new GameObject("Screens").AddComponent<ScreenControllerGame>());
        Filled(screens.SaloonUI);
        Filled(screens.JournalWindow);
        Filled(screens.HousesWindow);

        screens.Open((int)GameOverlay.Journal);
        // Opening Houses while Journal is open is expected to leave only Houses active, with the
        // clock at 0 and the build button off.
        screens.Open((int)GameOverlay.Houses);

        Assert.False(screens.JournalWindow.gameObject.activeSelf);
        Assert.True(screens.HousesWindow.gameObject.activeSelf && screens.screenOpen);
        Assert.Equal(0, DeadfallSaloon.GameTimer.gameSpeed);
        Assert.False(screens.SaloonUI.BuildButton.interactable);

        screens.Close((int)GameOverlay.Houses);

        Assert.False(screens.HousesWindow.gameObject.activeSelf || screens.screenOpen);
        // Closing brings the speed back to the 2 set before opening, not to a default, and makes
        // the build button usable again.
        Assert.Equal(2, DeadfallSaloon.GameTimer.gameSpeed);
        Assert.True(screens.SaloonUI.BuildButton.interactable);
    }

    [Theory]
    [InlineData(1, 100f, 1, true)]
    [InlineData(0, 100f, 1, false)]
    [InlineData(1, 99f, 1, false)]
    [InlineData(1, 100f, 2, false)]
    public void HiringNeedsAnActionPointTheImportCostAndAFreeSlot(int _actionPoints, float _cash, int _hired, bool _canHire)
    {
        NewGame();
        StaffScreen screen = new GameObject("Staff").AddComponent<StaffScreen>();
        // Staff slots come from StaffNodes: the swinging door holds types 0 and 1, and the built
        // item one more of type 0.
        new GameObject("Saloon").AddComponent<SaloonMap>().SwingingDoor = ItemWithStaffNodes(0, 1);
        Lists.SaloonItemsBuilt.Add(ItemWithStaffNodes(0));
        // With _hired at 1 the candidate of occupation 0 is expected to find a free slot; with 2,
        // none is left.
        for (int i = 0; i < _hired; i++) Lists.Citizens.Add(Staff(0, true));
        NonPlayerCharacter import = Staff(0, false);
        import.isImport = true;
        import.staffImportCost = 100f;
        DeadfallSaloon.PlayerOwner.actionPoints = _actionPoints;
        DeadfallSaloon.PlayerSaloon.saloonTotalCash = _cash;

        // Each failing row breaks one condition: 0 action points, $99 against the $100 import
        // cost, or two staff already hired. Only the first row meets all three.
        Assert.Equal(_canHire, screen.CheckActionPoints() && screen.CheckCanAfford(import) && screen.CheckEnoughStaffSlots(import));
    }

    [Fact]
    public void GunPanelTakesAnOwnedGunFromItsHolderToArmTheStaffMember()
    {
        NewGame();
        // The panel's gun buttons come from the registered UI-Weapon-Box object, which carries
        // text, image and button components, with six portrait slots to draw from.
        new GameObject("Sprites").AddComponent<GameSprites>().GunPortraits = new Sprite[6];
        GameObject box = new GameObject("UI-Weapon-Box", typeof(TMPro.TextMeshProUGUI), typeof(Image), typeof(Button));
        Resources.Register("UI-Weapon-Box", box);
        Weapon colt = new Weapon(2);
        Weapon winchester = new Weapon(4);
        Lists.WeaponsPurchased.AddRange(new[] { colt, winchester });
        DeadfallSaloon.PlayerOwner.EquipWeapon(colt);
        NonPlayerCharacter bouncer = Staff(6, true);
        Lists.Citizens.Add(bouncer);

        // A gun the owner has equipped counts as not available in town, while a purchased one
        // nobody holds does.
        Assert.False(DeadfallSaloon.GameTown.CheckGunAvailable(colt.GetWeaponName()));
        Assert.True(DeadfallSaloon.GameTown.CheckGunAvailable(winchester.GetWeaponName()));

        // With depth 1, the panel's Grid and its other parts also have their own fields filled.
        GunScreen panel = Filled(new GameObject("Guns").AddComponent<GunScreen>(), 1);
        panel.Open(bouncer);
        // The first grid button is expected to hand over the colt, the gun the owner holds.
        // Afterwards the bouncer has it, the owner has none, and the gun records the bouncer as
        // its holder.
        panel.Grid.GetComponentsInChildren<Button>()[0].onClick.Invoke();

        Assert.Same(colt, bouncer.WeaponEquipped);
        Assert.Null(DeadfallSaloon.PlayerOwner.WeaponEquipped);
        Assert.True(colt.weaponAssigned);
        Assert.Same(bouncer, colt.GetWeaponAssignedTo());
    }

    [Fact]
    public void ASaveFileInTheSaveFolderIsWhatMakesLoadingPossibleAndContinueTakesTheNewestLeft()
    {
        StartScreen start = new GameObject("Start").AddComponent<StartScreen>();
        string folder = Application.persistentDataPath + "/SavedGames";

        // With no SavedGames folder, and then with an empty one, the check returns false; it
        // returns true only once a save file is written.
        Assert.False(start.CheckIfSaveDirectoryEmpty());
        Directory.CreateDirectory(folder);
        Assert.False(start.CheckIfSaveDirectoryEmpty());

        new Savegame(new SavegameSettings("SaveGame-1", folder)).WriteToDisk();

        Assert.True(start.CheckIfSaveDirectoryEmpty());

        // A newer save deleted after the saves were listed: F9 with no quick save and Continue load only a file that is there.
        NewGame();
        new GameObject("Music").AddComponent<GameMusic>();
        new Savegame(new SavegameSettings("SaveGame-2", folder)).WriteToDisk();
        // Moving SaveGame-2's write time a minute ahead makes it the newest file by time.
        File.SetLastWriteTime(folder + "/SaveGame-2.sav", System.DateTime.Now.AddMinutes(1));
        SaveLoad saves = new GameObject("SaveLoad").AddComponent<SaveLoad>();
        File.Delete(folder + "/SaveGame-2.sav");
        DeadfallSaloon.GameTimer.SetGameSpeed(1, false);
        // With that file gone and no quick save present, QuickLoad loads nothing, and the speed
        // stays at 1.
        saves.QuickLoad("quick", true);
        Assert.Equal(1, DeadfallSaloon.GameTimer.gameSpeed);
        saves.Continue();
        // Continue is expected to pick slot "1", the newest save still on disk, and to leave the
        // speed at 0.
        Assert.Equal("1", saves.newestSaveSlot);
        Assert.Equal(0, DeadfallSaloon.GameTimer.gameSpeed);
    }
}
