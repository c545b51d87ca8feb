// Part of the stand-in for the Unity player: the scenes of the build (0 title, 1 game, 2 loading screen) and the prefabs that Resources.Load names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.AzureSky;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Scene builders: each places the scene's root objects and fills their fields with the Filler.
/// </summary>
public static class Scenes
{
    /// <summary>Objects placed at run time; a field of these types is left for the game to set (prefab fields aside).</summary>
    public static readonly HashSet<Type> worldTypes = new HashSet<Type>
    {
        typeof(SaloonItem), typeof(Business), typeof(House), typeof(Building), typeof(Citizen), typeof(NonPlayerCharacter), typeof(CharacterMovement),
        typeof(Tile), typeof(Floor), typeof(Wall), typeof(WallSurface), typeof(Door), typeof(Window), typeof(CustomerNode), typeof(SittingNode),
        typeof(StaffNode), typeof(OverflowNode), typeof(StairsNode), typeof(Horse), typeof(Bottle), typeof(Plate), typeof(PlayerCharacterMovement),
        typeof(TableSurface), typeof(ServerPlates), typeof(ServerBottles),
    };

    /// <summary>Singletons of the title scene that the game scene does not hold, and those that outlive loads (made once, in the title).</summary>
    static readonly Type[] titleOnly = { typeof(ScreenController), typeof(StartScreen), typeof(CreditsScreen), typeof(DemoScreen) };
    static readonly Type[] persistent = { typeof(DeadfallSaloon), typeof(SaveLoad), typeof(PrebuiltLoad), typeof(CitizenSprites), typeof(AnimatorArrays) };

    /// <summary>
    /// Events that the scene wires to methods ("Class.field" -> method, Other.method of the scene's Other or gameObject.method of the
    /// component's own object, with an optional constant argument);
    /// a last name that no field holds is a button the scene places under the object before it.
    /// </summary>
    static readonly string[] wires = new[]
    {
        "SetupScreen.GivenNameField ChangeCharacterGivenName", "SetupScreen.SurnameField ChangeCharacterSurname", "SetupScreen.SaloonNameField ChangeSaloonName",
        "SetupScreen.TownNameField ChangeTownName", "SetupScreen.AgeSlider ChangeAge", "SetupScreen.TraitDropdown ChooseTrait",
        "SetupScreen.prebuiltSaloonDropdown UpdatePrebuiltSaloon", "SetupScreen.PlayerToggle SetPlayerAvatar", "SetupScreen.ChainToggle SetEventChains",
        "SetupScreen.MaleButton ChangeSex 0", "SetupScreen.FemaleButton ChangeSex 1", "SetupScreen.StartGameButton StartGame",
        "SetupScreen.EconomyDropdown.Dropdown ChangeEconomy", "SetupScreen.TownspeopleDropdown.Dropdown ChangeTownspeople",
        "SetupScreen.StressDropdown.Dropdown ChangeStress", "SetupScreen.ActionRollDropdown.Dropdown ChangeActionRoll",
        "SetupScreen.SuspicionDropdown.Dropdown ChangeSuspicion", "SetupScreen.TownGrowthDropdown.Dropdown ChangeTownGrowth",
        "StartScreen.ContinueButton ContinueGame", "StartScreen.LoadButton LoadGame", "MenuScreen.SaveButton OpenSaveScreen", "MenuScreen.LoadButton OpenLoadScreen",
        "SaveBox.DeleteButton DeleteGameButton", "SaveBox.Button SaveSlot",
        "SaloonScreen.BuildButton ScreenControllerGame.OpenBuildScreen", "SaloonScreen.EditButton CreateItem.ToggleEdit", "SaloonScreen.EraseButton CreateItem.ToggleDelete",
        "SaloonScreen.NoAccessButton CreateItem.ToggleAccessibleMode", "SaloonScreen.ViewToggleButton SaloonMap.ToggleExterior", "SaloonScreen.LevelButton SaloonMap.ToggleSecondStory",
        "SaloonScreen.HideWallsButton SaloonMap.ToggleHideWalls", "BuildScreen.EntertainmentButton ToggleBuild 1", "BuildScreen.DecorButton ToggleBuild 2",
        "BuildScreen.FurnitureButton ToggleBuild 3", "BuildScreen.LightingButton ToggleBuild 4", "BuildScreen.UtilityButton ToggleBuild 5",
        "BuildScreen.StructureButton ToggleBuild 6", "BuildScreen.CloseButton CloseFromBuild",
        "EventScreen.CloseButton Close", "CharacterPanel.KickButton KickCustomer", "TutorialGuidedBox.NextButton TutorialGuided.Next",
        "TownInfoScreen.RepairRoadLabel.ButtonOne RepairRoad", "TownInfoScreen.ClearRoadLabel.ButtonOne ClearRoad",
        "CitizensScreen.SortDropdown SortCitizens", "CustomersScreen.SortDropdown SortCitizens", "BusinessesScreen.SortDropdown SortBusinesses",
        "SaloonScreen.TownButton ScreenControllerGame.Open 100", "SaloonScreen.CitizensButton ScreenControllerGame.Open 101",
        "SaloonScreen.BusinessesButton ScreenControllerGame.Open 103", "SaloonScreen.CustomersButton ScreenControllerGame.Open 25",
        "SaloonScreen.CharacterButton ScreenControllerGame.Open 20", "SaloonScreen.SaloonButton ScreenControllerGame.Open 21", "SaloonScreen.StaffButton ScreenControllerGame.Open 23",
        "SaloonScreen.ResearchButton ScreenControllerGame.Open 26", "StaffScreen.SortDropdown SortStaff", "GunScreen.UnequipButton Unequip", "GunScreen.SortDropdown SortGuns",
        "SaloonInfoScreen.FreeBarButton DeclareOpenBar", "SaloonInfoScreen.CloseBarButton CloseSaloonToggle", "SaloonInfoScreen.PianoButton PianoToggle",
        "SaloonInfoScreen.PricesButton OpenPrices", "PricesScreen.DrinkSlider UpdatePrices", "PricesScreen.FoodSlider UpdatePrices", "PricesScreen.OpiumSlider UpdatePrices",
        "PricesScreen.CoffeeSlider UpdatePrices", "PricesScreen.CigarSlider UpdatePrices",
        "ResearchScreen.FoodToggleButton OpenFood", "ResearchScreen.DrinkToggleButton OpenDrink", "SaloonScreen.PlayerButton ToggleMovementSelection 0", "TimePanel.SpeedSlider ChangeSpeed",
        "SaloonScreen.CatButton ToggleMovementSelection 1", "SaloonScreen.DogButton ToggleMovementSelection 2", "SaloonScreen.PigButton ToggleMovementSelection 3",
        "SaloonScreen.JournalButton ScreenControllerGame.Open 27", "SaloonScreen.HousesButton ScreenControllerGame.Open 104", "SaloonScreen.MenuButton ScreenControllerGame.Open 0",
        "AnnouncementManager.BlurbBox.CloseButton CloseGameStartBlurb", "BusinessAnnounceScreen.CloseButton Close", "MenuScreen.CloseButton CloseMenu",
        "CharacterScreen.CloseButton ScreenControllerGame.Close 20", "SaloonInfoScreen.CloseButton ScreenControllerGame.Close 21", "StaffScreen.CloseButton ScreenControllerGame.Close 23",
        "CustomersScreen.CloseButton ScreenControllerGame.Close 25", "ResearchScreen.CloseButton ScreenControllerGame.Close 26", "ScreenControllerGame.JournalWindow.CloseButton Close 27",
        "PricesScreen.CloseButton ScreenControllerGame.Close 29", "TownInfoScreen.CloseButton ScreenControllerGame.Close 100", "CitizensScreen.CloseButton ScreenControllerGame.Close 101",
        "BusinessesScreen.CloseButton ScreenControllerGame.Close 103", "ScreenControllerGame.HousesWindow.CloseButton Close 104",
        "BusinessPanel.CloseButton ScreenControllerGame.CloseBusinessPanelUnpause", "CharacterPanel.CloseButton ScreenControllerGame.CloseCharacterPanelUnpause",
        "GunScreen.CloseButton Close", "StaffScreen.StaffSection.HireButton ScreenControllerGame.Open 24", "StaffScreen.HireSection.LocalButton ToggleLocalStaff true",
        "StaffScreen.HireSection.ImportedButton ToggleLocalStaff false", "ProceedBox.YesButton Close", "ProceedBox.NoButton Close",
        "StartScreen.NewGameButton NewGame", "StartScreen.OptionsButton OpenOptions", "StartScreen.CreditsButton OpenCredits", "StartScreen.QuitButton QuitGame",
        "StartScreen.AnnouncementButton OpenAnnouncement", "MenuScreen.OptionsButton OpenOptionsScreen", "MenuScreen.CreditsButton OpenCreditsScreen",
        "MenuScreen.TitleButton BackToMenu", "MenuScreen.QuitButton QuitGame", "MenuScreen.LoadLatestButton LoadLatest",
        "OptionsBoxController.OptionsBox.CloseButton CloseOptions", "ScreenController.LoadingScreen.CloseButton CloseLoadScreen",
        "TutorialScreen.CloseButton gameObject.SetActive false",
    }.Concat(Enumerable.Range(0, 8).SelectMany(i => new[] { "ResearchScreen.DrinkButtons." + i + " OpenDrinkSubsection " + i,
        "ResearchScreen.FoodButtons." + i + " OpenFoodSubsection " + i, "CharacterScreen.CopingMechanisms." + i + ".ButtonOne UseCopingMechanic " + i })).ToArray();

    /// <summary>BuildItemArray's prefab arrays: family, first item number and count, as GetPrefab indexes them.</summary>
    const string itemTable = "Pianos 100 100 4, Entertainment 100 110 4, Stages 100 120 2, DecorExterior 200 200 1, Hangers 300 300 3, Mirrors 300 310 2, " +
        "Pictures 300 320 9, Rugs 300 360 5, Heads 300 380 6, Candles 400 400 4, WallSconces 400 410 2, Fireplaces 400 420 3, Chandeliers 400 430 3, " +
        "Lamps 400 450 2, Spittoons 500 500 3, Tables 500 510 9, Chairs 500 530 6, Beds 500 550 1, FurnitureOther 500 560 3, Bars 600 600 3, " +
        "BackBars 600 620 3, Stoves 600 640 3, Storage 600 650 7, UtilityOther 600 680 3, UtilityExterior 600 690 1, Walls 800 800 2, Floors 900 900 3, " +
        "Doors 1000 1000 1, Windows 1100 1100 1, Stairs 1400 1400 1, Balconies 1500 1500 1";

    public static void Register()
    {
        SceneManager.Register(0, "Title", BuildTitle);
        SceneManager.Register(2, "Loading", BuildLoading);
        SceneManager.Register(1, "Game", BuildGame);
        foreach (string n in new[] { "UI-Saloon-BuildBox:SaloonBuildBox", "UI-Citizen-Line:CitizenLine", "UI-SpeechBubble:SpeechBubble", "UI-Save-Box:SaveBox",
            "UI-Save-Box-New:NewSaveBox", "UI-Label-Center:TextMeshProUGUI", "UI-Business-Box:BusinessBox", "UI-Staff-Line:StaffLine", "UI-Weapon-Box:WeaponBox" })
        {
            string[] p = n.Split(':');
            Type t = Type.GetType(p[1] + ", Game") ?? typeof(TextMeshProUGUI);
            Filler.shared.Clear();
            var go = new GameObject(p[0]);
            if (t == typeof(SpeechBubble)) go.AddComponent<RectTransform>();  // the bubble's background, sized to its text
            if (t == typeof(WeaponBox)) { go.AddComponent<Image>(); Filler.Add(Filler.Child(go.transform, "Label").gameObject, typeof(TextMeshProUGUI)); }  // the gun's picture and name
            Resources.Register(p[0], go);
            if (t != typeof(TextMeshProUGUI)) { go.AddComponent<Button>(); go.AddComponent<ModelShark.TooltipTrigger>(); }
            Filler.Add(go, t);
            go.AddComponent<PersistentCalls>();
        }
    }

    static void BuildTitle()
    {
        Place(("Main Camera", new[] { typeof(Camera), typeof(AudioListener) }), ("EventSystem", new[] { typeof(EventSystem) }),
            ("GameManager", persistent), ("Canvas", new[] { typeof(ScreenController), typeof(OptionsBoxController), typeof(ProceedBoxController) }),
            ("Audio", new[] { typeof(UISounds), typeof(GameMusic), typeof(AttributeSprites), typeof(AudioSource) }));
        Fill(() =>
        {
            Slider age = S<ScreenController>().SetupScreen.AgeSlider;
            age.wholeNumbers = true;
            age.maxValue = 70f;
            age.minValue = 18f;
            age.value = 30f;
        });
        // The music plays on a source of its own; the click sounds keep the Audio object's.
        S<GameMusic>().Audio = S<GameMusic>().gameObject.AddComponent<AudioSource>();
        StartScreen start = S<StartScreen>();
        start.creditsText = "Saloon\n\nA frontier saloon management game.\n\nThanks for playing.";
        start.announcementText = "Welcome to Saloon " + DeadfallSaloon.version + ".\n\nSaves from earlier versions still load.";
        Hide(typeof(LoadScreen), typeof(CreditsScreen), typeof(DemoScreen));
    }

    static void BuildLoading()
    {
        Place(("Loading Camera", new[] { typeof(Camera) }), ("LoadingScreen", new[] { typeof(TextMeshProUGUI) }));
        Fill();
        S<TextMeshProUGUI>().text = "Loading...";
    }

    static void BuildGame()
    {
        var singletons = typeof(DeadfallSaloon).Assembly.GetTypes().Where(t => typeof(MonoBehaviour).IsAssignableFrom(t)
            && t.GetField("instance", BindingFlags.Static | BindingFlags.Public)?.FieldType == t && !titleOnly.Contains(t) && !persistent.Contains(t))
            .OrderBy(t => t == typeof(CreateItem));  // its Awake reads SaloonMap.instance, as the script execution order has it
        Place(("Main Camera", new[] { typeof(Camera), typeof(AudioListener) }), ("EventSystem", new[] { typeof(EventSystem) }),
            ("Sky", new[] { typeof(AzureTimeController) }), ("Audio", new[] { typeof(AudioSource) }), ("SideAlertPanel", new[] { typeof(SideAlertPanel) }));
        foreach (Type t in singletons) Place(false, (t.Name, new[] { t }));
        Fill();
        Camera cam = S<Camera>();
        cam.transform.position = new Vector3(8f, 20f, -6f);
        cam.transform.rotation = Quaternion.Euler(60f, 0f, 0f);
        SaloonMap map = S<SaloonMap>();
        map.RoomTilesSecond.secondStory = true;
        foreach (RoomGrid grid in new[] { map.RoomTiles, map.RoomTilesSecond })
        {
            grid.RowAmount = 12;
            grid.ColumnAmount = 16;
            // The tiles are the grid's own children, as UpdateTiles reads them.
            UnityEngine.Object.Destroy(grid.GridArea);
            grid.GridArea = grid.gameObject;
            grid.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
            // Half a tile off the world grid, so floored tile positions are whole and walls run along the tiles' edges.
            grid.transform.position = new Vector3(0.5f, grid.secondStory ? 3.5f : 0f, 0.5f);
        }
        foreach ((GameObject holder, Type kind) in new[] { (map.SaloonDog, typeof(Dog)), (map.SaloonCat, typeof(Cat)), (map.SaloonPig, typeof(PigPet)) })
        {
            NonPlayerCharacter pet = Character(kind.Name, typeof(PlayerCharacterMovement), kind);
            pet.transform.SetParent(holder.transform, false);
            pet.isAnimal = true;
            holder.transform.position = new Vector3(1.5f, 0f, 1.5f);  // a corner of the room, where a bought pet comes in
            holder.SetActive(false);  // until bought (BusinessActions.PurchaseDog and the others) or loaded as owned
        }
        map.SwingingDoor = new GameObject("SwingingDoor").AddComponent<SaloonItem>();
        StaffPosts(map.SwingingDoor, 6);
        // The town south of the saloon: its door and the entry nodes before it, then a street of lots far enough off
        // that walkers stopping within 3 units of them are out of the saloon (50 units from the room grid).
        TownMap town = S<TownMap>();
        map.SwingingDoor.transform.position = new Vector3(8f, 0f, 0.5f);
        for (int i = 0; i < town.SaloonEntryNode.Count; i++) town.SaloonEntryNode[i].transform.position = new Vector3(7f + 2f * i, 0f, -1.5f);
        for (int i = 0; i < town.TravellersNode.Count; i++) town.TravellersNode[i].transform.position = new Vector3(-20f, 0f, -56f - 4f * i);
        for (int i = 0; i < town.HouseNodes.Length; i++) town.HouseNodes[i].transform.position = new Vector3(4f * i, 0f, -56f);
        for (int i = 0; i < town.BusinessNodes.Length; i++) town.BusinessNodes[i].transform.position = new Vector3(5f * i, 0f, -64f);
        // The music, its cues and the day and night sounds each play on a source of their own.
        S<GameMusic>().Audio = S<GameMusic>().gameObject.AddComponent<AudioSource>();
        S<GameMusicCues>().Audio = S<GameMusicCues>().gameObject.AddComponent<AudioSource>();
        S<DayNightAudio>().Audio = S<DayNightAudio>().gameObject.AddComponent<AudioSource>();
        var sc = S<ScreenControllerGame>();
        BusinessPanel panel = sc.BusinessPanel;
        foreach ((GameObject section, IEnumerable<Component> parts) in new[] {
            (panel.NoOwnerPanel, new Component[] { panel.NoOwnerLabel, panel.PurchaseButtonNoOwner }),
            (panel.BusinessSellSection, panel.SellChoices.Concat<Component>(new Component[] { panel.SellDialogueLabel, panel.PortraitPlayer, panel.PortraitSell })),
            (panel.BusinessActionSection, panel.ActionBoxes.Concat<Component>(new[] { panel.NoActionsLabel })) })
            foreach (Component part in parts) part.transform.SetParent(section.transform, false);
        sc.ObjectCamera = Filler.Child(sc, "ObjectCamera").gameObject.AddComponent<Camera>();
        sc.ObjectCamera.targetTexture = new RenderTexture(128, 128, 24);
        Hide(typeof(MenuScreen), typeof(CharacterScreen), typeof(SaloonInfoScreen), typeof(StaffScreen), typeof(CustomersScreen), typeof(ResearchScreen),
            typeof(PricesScreen), typeof(TownInfoScreen), typeof(CitizensScreen), typeof(BusinessesScreen), typeof(BuildScreen), typeof(CharacterPanel),
            typeof(BusinessPanel), typeof(BusinessAnnounceScreen), typeof(GunScreen), typeof(TutorialScreen), typeof(LoadScreen), typeof(SaveScreen), typeof(EventScreen), typeof(TutorialGuidedBox));
        var bloom = S<WindowLight>().Volume.profile = new UnityEngine.Rendering.PostProcessing.PostProcessProfile();
        bloom.AddSettings<UnityEngine.Rendering.PostProcessing.Bloom>();
        var blurb = S<AnnouncementManager>();
        blurb.BlurbLabel.transform.SetParent(blurb.BlurbBox.transform, false);
        StaffScreen staff = sc.StaffWindow;
        foreach (Component part in new Component[] { staff.HireGrid.transform, staff.NoneLabel, staff.SortDropdown }) part.transform.SetParent(staff.HireSection.transform, false);
        foreach (StaffContainer part in staff.StaffContainers) part.transform.SetParent(staff.StaffSection.transform, false);
        CharacterScreen sheet = sc.PlayerWindow;
        sheet.SpouseLabel.gameObject.AddComponent<Button>().onClick.AddListener(sheet.OpenSpouse);
        MakeResearch(sc.ResearchWindow, S<ResearchTree>());
        foreach (Slider price in new[] { sc.PricesWindow.DrinkSlider, sc.PricesWindow.FoodSlider, sc.PricesWindow.OpiumSlider, sc.PricesWindow.CoffeeSlider, sc.PricesWindow.CigarSlider })
        {
            price.SetValueWithoutNotify(1f);
            price.maxValue = 2f;
            price.minValue = 0.5f;
        }
        sc.TimePanel.SpeedSlider.maxValue = 3f;
        sc.TimePanel.SpeedSlider.SetValueWithoutNotify(1f);
        // The avatar and pet buttons show once a pet is owned (SaloonScreen.ShowMovementButtons).
        foreach (Button b in new[] { sc.SaloonUI.PlayerButton, sc.SaloonUI.CatButton, sc.SaloonUI.DogButton, sc.SaloonUI.PigButton }) b.gameObject.SetActive(false);
        // The numbered buttons: the character actions by their event codes, the side alerts by their index.
        int[] actions = { 20, 21, 22, 10, 11, 12, 0, 1, 2, 3, 5, 4, 14 };
        CharacterPanel person = sc.CharacterWindow;
        for (int i = 0; i < actions.Length; i++) { int a = actions[i]; person.ActionButtons[i].onClick.AddListener(() => person.ButtonClick(a)); }
        SideAlertPanel alerts = S<SideAlertPanel>();
        for (int i = 0; i < alerts.SideBoxes.Length; i++) { int a = i; Filler.Add(alerts.SideBoxes[i].gameObject, typeof(Button)).GetComponent<Button>().onClick.AddListener(() => alerts.OpenWindow(a)); }
        foreach (GameObject go in new[] { sc.JournalWindow.gameObject, sc.HousesWindow.gameObject, sc.FadeToBlack, sc.backgroundDim.gameObject, sc.MenuWindow.CreditsScreen, blurb.BlurbBox }
            .Concat(sc.StatusSlides).Concat(sc.Rollovers)) go?.SetActive(false);
    }

    /// <summary>The scene's shared component of the type.</summary>
    static T S<T>() where T : Component => (T)Filler.shared[typeof(T)];

    static readonly List<Component> placed = new List<Component>();

    /// <summary>Places root objects with their components (each the scene's shared one of its type); Fill then fills them all.</summary>
    static void Place(params (string name, Type[] types)[] roots) => Place(true, roots);

    static void Place(bool first, params (string name, Type[] types)[] roots)
    {
        if (first) { Filler.shared.Clear(); placed.Clear(); }
        foreach ((string name, Type[] types) in roots)
        {
            var go = new GameObject(name);
            if (name == "Main Camera") go.tag = "MainCamera";
            foreach (Type t in types) placed.Add(Filler.shared[t] = go.AddComponent(t));
        }
    }

    /// <summary>Makes the prefabs the placed holders list, then fills every placed component and wires the events.</summary>
    static void Fill(Action configure = null)
    {
        if (Filler.shared.TryGetValue(typeof(BuildItemArray), out Component items)) MakeItems((BuildItemArray)items);
        if (Filler.shared.TryGetValue(typeof(GenerateAssets), out Component assets)) MakeCharacters((GenerateAssets)assets);
        if (Filler.shared.TryGetValue(typeof(BuildingsArray), out Component buildings)) MakeBuildings((BuildingsArray)buildings);
        foreach (Component c in placed) if (c.GetType().Assembly == typeof(DeadfallSaloon).Assembly) Filler.Fill(c);
        configure?.Invoke();
        foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject).ToArray()) Wire(go);
    }

    /// <summary>Starts the objects of these types hidden, as the scene has them.</summary>
    static void Hide(params Type[] types)
    {
        foreach (Type t in types)
            foreach (Component c in UnityEngine.Object.FindObjectsOfType(t)) c.gameObject.SetActive(false);
    }

    /// <summary>On a prefab: a copy gets the prefab's persistent listeners when it wakes (Instantiate starts events empty here).</summary>
    class PersistentCalls : MonoBehaviour
    {
        void Awake()
        {
            foreach (Transform t in GetComponentsInChildren<Transform>(true)) Wire(t.gameObject);
        }
    }

    /// <summary>Adds the scene's persistent listeners to the events of the object's components.</summary>
    static void Wire(GameObject go)
    {
        foreach (Component c in go.GetComponents<MonoBehaviour>())
            foreach (string w in wires)
            {
                string[] p = w.Split(' ');
                string[] path = p[0].Split('.');
                if (path[0] != c.GetType().Name) continue;
                object target = path[1] == "Button" ? c.GetComponent<Button>() : c;
                for (int i = 1; i < path.Length && path[1] != "Button" && target != null; i++)
                    target = target is Array a ? (int.Parse(path[i]) < a.Length ? a.GetValue(int.Parse(path[i])) : null)
                        : target.GetType().GetField(path[i]) is FieldInfo f ? f.GetValue(target) : i == path.Length - 1 ? Unheld(target, path[i]) : null;
                string[] call = p[1].Split('.');
                object o = call[0] == "gameObject" ? c.gameObject : call.Length > 1 ? Filler.shared[Type.GetType(call[0] + ", Game")] : c;
                MethodInfo m = o.GetType().GetMethod(call[call.Length - 1]);
                object[] arg = p.Length > 2 ? new[] { Convert.ChangeType(p[2], m.GetParameters()[0].ParameterType) } : null;
                switch (target)
                {
                    case Button b: b.onClick.AddPersistentListener(() => m.Invoke(o, arg)); break;
                    case Toggle t: t.onValueChanged.AddPersistentListener(v => m.Invoke(o, m.GetParameters().Length == 1 ? new object[] { v } : null)); break;
                    case Slider s: s.onValueChanged.AddPersistentListener(v => m.Invoke(o, m.GetParameters().Length == 1 ? new object[] { v } : null)); break;
                    case TMP_Dropdown d: d.onValueChanged.AddPersistentListener(v => m.Invoke(o, m.GetParameters().Length == 1 ? new object[] { v } : null)); break;
                    case TMP_InputField f: f.onValueChanged.AddPersistentListener(v => m.Invoke(o, m.GetParameters().Length == 1 ? new object[] { v } : null)); break;
                }
            }
    }

    /// <summary>A button the scene holds that no field names: its child of that name, placed (with its label) when first wired.</summary>
    static Button Unheld(object owner, string name)
    {
        Transform parent = owner is GameObject go ? go.transform : ((Component)owner).transform;
        Transform placed = parent.Find(name);
        return placed != null ? placed.GetComponent<Button>() : (Button)Filler.Add(Filler.Child(parent, name).gameObject, typeof(Button));
    }

    /// <summary>Blank saloon item prefabs: a SaloonItem with its family and number, a box collider and the parts its family's code reads.</summary>
    static void MakeItems(BuildItemArray array)
    {
        foreach (string row in itemTable.Split(", "))
        {
            string[] r = row.Split(' ');
            int family = int.Parse(r[1]), first = int.Parse(r[2]), count = int.Parse(r[3]);
            var items = new SaloonItem[count];
            for (int i = 0; i < count; i++)
            {
                int number = first + i;
                var go = new GameObject("Item-" + number, typeof(BoxCollider), typeof(MeshRenderer), typeof(Outline), typeof(CostLabelActivator));
                Resources.Register("Items/" + number, go);
                SaloonItem item = items[i] = go.AddComponent<SaloonItem>();
                item.itemFamily = number == 810 ? 810 : family;
                item.itemNumber = number;
                item.Outliner = go.GetComponent<Outline>();
                Shape(item, family);
                if (family == 800)
                {
                    Wall wall = go.AddComponent<Wall>();
                    item.WallSurfaces = new[] { Surface(item, "Surface1", -1, 0f, 3.5f), Surface(item, "Surface2", 1, 0f, 3.5f) };
                    wall.surface1 = item.WallSurfaces[0];
                    wall.surface2 = item.WallSurfaces[1];
                    wall.AttachedSaloonItem = item;
                    Filler.Fill(wall);
                }
                if (family == 900) go.AddComponent<Floor>().SaloonItemAttached = item;
                if (family == 1000)
                {
                    // The panels are the wall above the doorway; the door itself is hit below them.
                    Door door = go.AddComponent<Door>();
                    item.WallSurfaces = new[] { door.PanelOne = Surface(item, "PanelOne", -1, 1.2f, 1.1f), door.PanelTwo = Surface(item, "PanelTwo", 1, 1.2f, 1.1f) };
                    Filler.Fill(door);
                }
                if (family == 1100)
                {
                    Window window = go.AddComponent<Window>();
                    item.WallSurfaces = new[] { window.PanelTopOne = Surface(item, "PanelTopOne", -1, 1.2f, 1.1f), window.PanelTopTwo = Surface(item, "PanelTopTwo", 1, 1.2f, 1.1f),
                        window.PanelBottomOne = Surface(item, "PanelBottomOne", -1, -1.2f, 1.1f), window.PanelBottomTwo = Surface(item, "PanelBottomTwo", 1, -1.2f, 1.1f) };
                    Filler.Fill(window);
                }
                if (family == 1400) go.AddComponent<Stairs>();
                if (number >= 530 && number < 550)
                {
                    SittingNode seat = go.AddComponent<Chair>().SittingNodeAttached = Filler.Child(item, "SittingNode").gameObject.AddComponent<SittingNode>();
                    seat.ChairAssigned = item;
                    item.isChair = true;
                }
                if (number >= 510 && number < 530)
                {
                    item.TableBottlesAttached = Filler.Child(item, "Surface").gameObject.AddComponent<TableSurface>();
                    item.TableBottlesAttached.ParentTable = item;
                    // The top takes in the customers on the chairs beside it and shows a bottle when one is served.
                    BoxCollider top = item.TableBottlesAttached.gameObject.AddComponent<BoxCollider>();
                    top.isTrigger = true;
                    top.center = new Vector3(0f, 0.5f, 0f);  // the table's height
                    top.size = new Vector3(2.4f, 1f, 2.4f);
                    Bottle bottle = Filler.Child(item.TableBottlesAttached, "Bottle").gameObject.AddComponent<Bottle>();
                    bottle.FaderAttached = bottle.gameObject.AddComponent<ItemFader>();
                    item.TableBottlesAttached.Bottles.Add(bottle);
                }
                if (number >= 600 && number < 620)
                {
                    item.ServerPlatesAttached = Filler.Child(item, "Plates").gameObject.AddComponent<ServerPlates>();
                    item.ServerBottlesAttached = Filler.Child(item, "Bottles").gameObject.AddComponent<ServerBottles>();
                }
                if (number >= 600 && number < 603)
                    item.CustomerNodes = new[] { -0.5f, 0.5f }.Select(x =>
                    {
                        CustomerNode spot = Filler.Child(item, "CustomerNode").gameObject.AddComponent<CustomerNode>();
                        spot.transform.localPosition = new Vector3(x, 0f, -1f);
                        spot.ChairAssigned = item;
                        return spot;
                    }).ToArray();
                StaffPosts(item, number >= 600 && number < 603 ? new[] { 0, 2 } : number >= 640 && number < 643 ? new[] { 1 } : number >= 100 && number < 104 ? new[] { 5 }
                    : number == 110 || number == 111 ? new[] { 4 } : number == 113 ? new[] { 3 } : new int[0]);
                Filler.Fill(go.GetComponent<CostLabelActivator>());
            }
            typeof(BuildItemArray).GetField(r[0]).SetValue(array, items);
            typeof(ViewItemsArray).GetField(r[0]).SetValue(S<ViewItemsArray>(), Views(first, count));
        }
        ViewItemsArray views = S<ViewItemsArray>();
        views.WallPaperPattern = Views(1200, 3);
        views.WallPaperPlain = Views(1210, 5);
        views.ExteriorSiding = Views(1300, 1);
        var create = S<CreateItem>();
        create.raycastStructure = LayerMask.GetMask("Structure");
        var ghost = new GameObject("wallPlaceholderPrefab", typeof(Outline));
        Resources.Register("wallPlaceholderPrefab", ghost);
        Filler.Child(ghost.AddComponent<SaloonItem>(), "Fits");
        Filler.Child(ghost.transform, "Blocked");
        create.wallPlaceholderPrefab = ghost;
        create.wallCornerPostPrefab = new GameObject("wallCornerPostPrefab", typeof(BoxCollider), typeof(MeshRenderer));
        Resources.Register("wallCornerPostPrefab", create.wallCornerPostPrefab);
        create.wallCornerPostPrefab.tag = "Post";
        create.wallCornerPostPrefab.GetComponent<BoxCollider>().size = new Vector3(0.15f, 3.5f, 0.15f);
        SaloonItem postItem = create.wallCornerPostPrefab.AddComponent<SaloonItem>();
        WallCornerPost post = create.wallCornerPostPrefab.AddComponent<WallCornerPost>();
        WallSurface Side(string name, Vector3 at)
        {
            WallSurface side = Filler.Child(postItem, name).gameObject.AddComponent<WallSurface>();
            side.transform.localPosition = at;
            side.surfaceRend = side.gameObject.AddComponent<MeshRenderer>();
            side.ParentWall = postItem;
            side.attachedToCorner = true;
            return side;
        }
        post.forward = Side("Forward", new Vector3(0f, 0f, 0.08f));
        post.right = Side("Right", new Vector3(0.08f, 0f, 0f));
        post.back = Side("Back", new Vector3(0f, 0f, -0.08f));
        post.left = Side("Left", new Vector3(-0.08f, 0f, 0f));
        Filler.Fill(post);
    }

    /// <summary>
    /// The research tree: one box per recipe of each family (its range of Research's recipe names),
    /// tiers 1 to 5 in order, tier 1 open. The boxes and their Research stay under the tree, active
    /// while the screen is shut (the clock and the ratings read them); their cards show in the
    /// screen's subsections.
    /// </summary>
    static void MakeResearch(ResearchScreen screen, ResearchTree tree)
    {
        const string branches = "DrinkResearchRotgut DrinksRotgut Alcohol 0 6, DrinkResearchWhiskey DrinksWhiskey Whiskey 6 20, DrinkResearchBourbon DrinksBourbon Bourbon 20 25, " +
            "DrinkResearchGin DrinksGin Gin 25 30, DrinkResearchBeer DrinksBeer Beer 30 38, DrinkResearchWine DrinksWine Wine 38 45, DrinkResearchRum DrinksRum Rum 45 50, " +
            "DrinkResearchTequila DrinksTequila Tequila 50 56, FoodResearchGame FoodRaw Game 56 68, FoodResearchGrains FoodGrains Grain 68 79, " +
            "FoodResearchLightMeats FoodLightMeats LightMeat 79 94, FoodResearchHeavyMeats FoodHeavyMeats HeavyMeat 94 106, FoodResearchDessert FoodDesserts Dessert 106 111";
        foreach (string branch in branches.Split(", "))
        {
            string[] b = branch.Split(' ');
            ResearchFamily family = Enum.Parse<ResearchFamily>(b[2]);
            var section = (GameObject)typeof(ResearchScreen).GetField(b[1]).GetValue(screen);
            section.transform.SetParent((family >= ResearchFamily.Game ? screen.FoodResearchSection : screen.DrinkResearchSection).transform, false);
            int first = int.Parse(b[3]), count = int.Parse(b[4]) - first;
            var boxes = new ResearchBox[count];
            for (int i = 0; i < count; i++)
            {
                var go = new GameObject("ResearchBox" + i);
                go.transform.SetParent(tree.transform, false);
                Research research = go.AddComponent<Research>();
                research.researchFamily = family;
                research.researchNumber = first + i;
                research.researchTier = 1 + i * 5 / count;
                research.locked = research.researchTier > 1;
                boxes[i] = (ResearchBox)Filler.Add(go, typeof(ResearchBox));
                var card = new GameObject("ResearchCard" + i);
                card.transform.SetParent(section.transform, false);
                foreach (FieldInfo f in typeof(ResearchBox).GetFields()) ((Component)f.GetValue(boxes[i])).transform.SetParent(card.transform, false);
            }
            typeof(ResearchTree).GetField(b[0]).SetValue(tree, boxes);
        }
    }

    /// <summary>The item's staff posts, one StaffNode child per occupation given; the item takes the first as its staff type.</summary>
    static void StaffPosts(SaloonItem item, params int[] types)
    {
        item.StaffNodes = types.Select(type => { StaffNode node = Filler.Child(item, "StaffNode").gameObject.AddComponent<StaffNode>(); node.staffType = type; return node; }).ToArray();
        if (types.Length > 0) item.staffType = types[0];
    }

    /// <summary>
    /// Walls, doors and windows are thin boxes along their own z on the Structure layer; floors are flat; wall items thin;
    /// other items a box standing on the floor. All are triggers, so the items count their overlaps.
    /// </summary>
    static void Shape(SaloonItem item, int family)
    {
        int n = item.itemNumber;
        BoxCollider box = item.GetComponent<BoxCollider>();
        box.isTrigger = true;
        item.tag = family == 800 ? "Wall" : family == 900 ? "Floor" : family == 1000 ? "Door" : family == 1100 ? "Window" : "SaloonItem";
        item.exteriorItem = family == 200 || n == 690 || family == 1500;
        item.isWallMounted = family == 300 && (n < 360 || n >= 380) || n == 112 || n == 410 || n == 411 || family == 1000 || family == 1100;
        if (family == 800 || family == 1000 || family == 1100) box.size = new Vector3(0.1f, 3.5f, 1f);
        else if (family == 900) box.size = new Vector3(0.98f, 0.3f, 0.98f);  // reaches its own tile's plane (not the next tiles'), so the tile's trigger takes it
        else if (item.isWallMounted) box.size = new Vector3(0.1f, 0.8f, 0.8f);
        else box.center = new Vector3(0f, 0.5f, 0f);
        if (family == 800) item.gameObject.layer = 9;
    }

    /// <summary>
    /// A side (-1 or 1 along x) of a wall piece: a hit panel with its own SaloonItem that stands for the wall. Its forward runs
    /// along the wall and its right points into the wall, as the wallpaper's neighbour probes take them.
    /// </summary>
    static WallSurface Surface(SaloonItem item, string name, int side, float y, float height)
    {
        WallSurface s = Filler.Child(item, name).gameObject.AddComponent<WallSurface>();
        s.transform.localPosition = new Vector3(side * 0.06f, y, 0f);
        s.transform.localRotation = Quaternion.Euler(0f, side > 0 ? 180f : 0f, 0f);
        s.gameObject.AddComponent<BoxCollider>().size = new Vector3(0.02f, height, 1f);
        s.gameObject.layer = 9;
        s.tag = item.tag;
        s.surfaceRend = s.gameObject.AddComponent<MeshRenderer>();
        s.gameObject.AddComponent<SaloonItem>();
        Filler.Fill(s.gameObject.AddComponent<CostLabelActivator>());
        s.ParentWall = item;
        s.attachedToWall = item.itemFamily == 800;
        s.attachedToDoor = item.itemFamily == 1000;
        s.attachedToWindow = item.itemFamily == 1100;
        s.topWindow = y > 0f;
        return s;
    }

    /// <summary>Hidden preview models in front of the object camera, one per item number.</summary>
    static List<SaloonItem> Views(int first, int count) =>
        Enumerable.Range(first, count).Select(n =>
        {
            Transform t = Filler.Child(S<ViewItemsArray>(), "View-" + n);
            t.gameObject.SetActive(false);
            return t.gameObject.AddComponent<SaloonItem>();
        }).ToList();

    /// <summary>The townsperson prefab (the character with its movement, agent, animator, action texts and click on one object), the owner's and the models.</summary>
    static void MakeCharacters(GenerateAssets assets)
    {
        assets.CitizenPrefab = Character("CitizenPrefab", typeof(CharacterMovement), typeof(ActionTextActivator), typeof(CitizenRollover));
        assets.OwnerPrefab = Character("OwnerPrefab", typeof(PlayerCharacterMovement));
        assets.CitizenPrefab.gameObject.AddComponent<SpeechBubbleActivator>().CharacterNode = assets.CitizenPrefab.gameObject;
        Resources.Register("CitizenPrefab", assets.CitizenPrefab.gameObject);
        Resources.Register("OwnerPrefab", assets.OwnerPrefab.gameObject);
        assets.MaleModels = new[] { Model("MaleModel") };
        assets.FemaleModels = new[] { Model("FemaleModel") };
    }

    static NonPlayerCharacter Character(string name, params Type[] kind)
    {
        var go = new GameObject(name, new[] { typeof(BoxCollider), typeof(NavMeshAgent) }.Concat(kind).Concat(new[] { typeof(Animator), typeof(CharacterAnimator), typeof(AudioSource) }).ToArray());
        go.tag = "NPC";
        // The collider covers the body, from the feet to the head, so one seated is clicked over the chair and table top.
        go.GetComponent<BoxCollider>().center = new Vector3(0f, 0.9f, 0f);
        go.GetComponent<BoxCollider>().size = new Vector3(1f, 2f, 1f);
        var npc = go.AddComponent<NonPlayerCharacter>();
        npc.CharacterMove = go.GetComponent<CharacterMovement>();
        go.GetComponent<CharacterAnimator>().CharacterMovement = npc.CharacterMove;
        go.GetComponent<CharacterAnimator>().CharacterAnimatorController = go.GetComponent<Animator>();
        foreach (MonoBehaviour m in go.GetComponents<MonoBehaviour>()) Filler.Fill(m);
        return npc;
    }

    static GameObject Model(string name)
    {
        var go = new GameObject(name, typeof(Animator), typeof(MeshRenderer));
        Resources.Register(name, go);
        Filler.Fill(go.AddComponent<HandItem>());
        return go;
    }

    /// <summary>Lot tiles, houses and businesses: blank objects carrying Tile, House or Business with their Building.</summary>
    static void MakeBuildings(BuildingsArray array)
    {
        var tile = new GameObject("Tile", typeof(BoxCollider), typeof(SpriteRenderer));
        tile.tag = "Tile";
        tile.layer = 6;
        tile.GetComponent<BoxCollider>().size = new Vector3(1f, 1f, 0f);
        Resources.Register("Tile", tile);
        Tile t = tile.AddComponent<Tile>();
        t.Renderer = tile.GetComponent<SpriteRenderer>();
        tile.GetComponent<BoxCollider>().isTrigger = true;
        Filler.Fill(t);
        t.customerAccessible = true;  // as a tile with a new floor is (CreateItem.GenerateFloor), so loaded floors are standing room
        array.Tiles = new[] { tile };
        array.Houses = new[] { Building("House", typeof(House)) };
        array.Businesses = new[] { Building("Business", typeof(Business)) };
    }

    static GameObject Building(string name, Type kind)
    {
        var go = new GameObject(name, typeof(BoxCollider), typeof(Building), kind);
        Resources.Register(name, go);
        foreach (MonoBehaviour m in go.GetComponents<MonoBehaviour>()) Filler.Fill(m);
        return go;
    }
}
