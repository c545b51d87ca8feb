/*
 * Saves and restores a whole game session in SavegamePro files named "SaveGame-<slot>" under the
 * persistent data folder, and runs the scene loading and save menus around them. Save writes each
 * piece of state under a fixed key, storing each collection as a count plus indexed keys, and
 * LoadGame reads those same keys back in an order where later steps depend on earlier ones. Quick
 * save and quick load put their work off by a second in coroutines. Quick load goes through
 * LoadScene, which calls Load once the game scene is in. The loadingGame flag and the curProgress
 * target, which Update eases progress toward, let these coroutines wait on each other.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;
using UnityEngine.AzureSky;
using TMPro;
using Random = UnityEngine.Random;
using SavegamePro;

public class SaveLoad : MonoBehaviour
{
    /// <summary>
    /// Singleton reference set in Awake. GeneratSaveBoxUI also reads newestSaveTime through it
    /// rather than through this.
    /// </summary>
    public static SaveLoad instance;

    /// <summary>
    /// File handle for the save or load in progress. Save and LoadOrder each replace it, and
    /// LoadGame reads from whatever LoadOrder opened.
    /// </summary>
    Savegame savegame;
    /// <summary>
    /// Base file name, "SaveGame-" plus the slot. Load sets it before starting LoadOrder, which
    /// opens the file by this name.
    /// </summary>
    private string saveName;
    /// <summary>
    /// True only while LoadGame runs. LoadOrder and LoadScene wait on it a frame at a time, so it
    /// must return to false at the end of LoadGame for them to finish.
    /// </summary>
    public bool loadingGame;

    /// <summary>
    /// Shown load progress from 0 to 1. Update moves it toward curProgress by at most 1 per second,
    /// so a full bar takes at least one second. LoadScene waits for it to equal exactly 1, which
    /// MoveTowards reaches once it arrives at the target.
    /// </summary>
    public float progress;
    /// <summary>
    /// Target for progress, raised in steps: up to 0.5 while the scene loads, 0.75 partway through
    /// LoadGame, then 1. While it is 0, Update leaves progress untouched.
    /// </summary>
    [HideInInspector]
    public float curProgress;

    /// <summary>
    /// One more than the highest regular slot number that GenerateSaveBoxes has seen. It is only
    /// ever raised here, never lowered.
    /// </summary>
    public int nextSaveSlot;
    /// <summary>
    /// Slot suffix of the most recently written file, such as "quick", "auto-2" or "7". Continue
    /// loads it.
    /// </summary>
    public string newestSaveSlot;
    public System.DateTime newestSaveTime;
    /// <summary>
    /// Write times of every recognized save file, newest first once CheckSaveFiles has sorted and
    /// reversed them.
    /// </summary>
    public List<System.DateTime> saveTimes = new List<System.DateTime>();
    /// <summary>
    /// Maps a file's write time to its slot: 0 for quick, -1 to -3 for auto-1 to auto-3, and the
    /// parsed number for regular saves. The key is the time, so two files with the same write time
    /// cannot both be added, and Dictionary.Add throws on the second.
    /// </summary>
    public Dictionary<System.DateTime, int> saveSlotTime = new Dictionary<System.DateTime, int>();

    /// <summary>
    /// Sky time controller found during LoadGame and set from the loaded game clock.
    /// </summary>
    public AzureTimeController AzureTimeControl;

    public GameObject tooltipManager;
    /// <summary>
    /// Set by Load when the slot is auto-1, auto-2 or auto-3.
    /// </summary>
    [HideInInspector]
    public bool loadedAutoSave;
    /// <summary>
    /// Used by LoadScene when no slot is given. A nonzero saloonIndex sends a new game down the
    /// prebuilt saloon path.
    /// </summary>
    public PrebuiltLoad prebuiltSaloonLoader;

    /// <summary>
    /// Keeps the first instance as the singleton and destroys the GameObject of any later copy.
    /// CheckSaveFiles still runs on a copy that is being destroyed, because Destroy only takes
    /// effect at the end of the frame.
    /// </summary>
    private void Awake()
    {
        if(instance == null)
        {
            instance = this;
        }

        else if (instance != this)
        {
            Destroy(gameObject);
        }

        CheckSaveFiles();
    }    

    private void Update()
    {
        // F5 quick-saves to the "quick" slot and F9 loads it, both with the status slider. Nothing
        // here checks which screen is open before polling the keys.
        if(Input.GetKeyDown(KeyCode.F5))
        {
            QuickSave("quick", true);
        }

        if(Input.GetKeyDown(KeyCode.F9))
        {
            QuickLoad("quick", true);
        }

        // Eases progress toward curProgress. Example: progress 0.5 and curProgress 0.75 at 60
        // frames per second adds about 0.0167 each frame, so progress reaches 0.75 after about 15
        // frames.
        if(curProgress != 0)
        {
            progress = Mathf.Clamp(Mathf.MoveTowards(progress, curProgress, 1 * Time.deltaTime), 0, 1);
        }
    }
    #region SAVE

    /// <summary>
    /// Writes the full game state to "SaveGame-&lt;slot&gt;". Keys must match LoadGame: each list
    /// is stored as a "&lt;Name&gt;Count" key followed by "&lt;Name&gt;-0" up to
    /// "&lt;Name&gt;-(count-1)", and optional values such as weapons sit behind a flag saved first.
    /// The "auto-1" slot skips pausing. At the end the game resumes only if no screen is open.
    /// </summary>
    public void Save(string slot)

    //SAVE registry
    {
        if (slot != "auto-1")
        {
            PauseGame();
        }
        
        // The slot only forms the file name. The "SaveGame-" prefix and the "/SavedGames" folder
        // are repeated in LoadOrder, QuickLoad, CheckSaveFiles and the save-box code, so all of
        // them must stay in step.
        saveName = "SaveGame-" + slot;

        string saveDirectory = Application.persistentDataPath + "/SavedGames";
        SavegameSettings settings = new SavegameSettings(saveName, saveDirectory);

        savegame = new Savegame(settings);


        //Save Info
        savegame.Save("SaveName", DeadfallSaloon.PlayerOwner.GetFullName());
        // Header values that the save menu reads back without loading the game. The date text is
        // built from the month label, the day and the year, with a comma before the year. Sex and
        // portrait are stored as strings, and GetPortrait turns them back into numbers with
        // int.Parse.
        savegame.Save("SaveDate", DeadfallSaloon.GameTimer.GetMonthLabel(DeadfallSaloon.GameTimer.month) + " " + DeadfallSaloon.GameTimer.day.ToString()
            + ", " + DeadfallSaloon.GameTimer.year.ToString());
        savegame.Save("SaveSex", DeadfallSaloon.PlayerOwner.sex.ToString());
        savegame.Save("SavePortrait", DeadfallSaloon.PlayerOwner.portraitNumber.ToString());

        //Player character object
        savegame.Save("PlayerCharacter", DeadfallSaloon.PlayerOwner.SavePlayerString());
        // The avatar position and target exist only when showAvatar is true. LoadGame reads them
        // under the same condition, taken from the loaded Town, so the two checks agree.
        if (DeadfallSaloon.GameTown.showAvatar)
        {
            savegame.Save("PlayerPosition", SaloonMap.instance.SaloonStaff.GetComponentInChildren<PlayerCharacterMovement>().transform.position);
            savegame.Save("PlayerTarget", SaloonMap.instance.SaloonStaff.GetComponentInChildren<PlayerCharacterMovement>().Target);
        }
        // The weapon key is written only when a weapon is held. The flag saved first tells
        // LoadGame whether that key is there to read.
        bool isPlayerEquipped = DeadfallSaloon.PlayerOwner.WeaponEquipped != null ? true : false;
        savegame.Save("PlayerEquipped", isPlayerEquipped);
        if (isPlayerEquipped)
        {
            savegame.Save("PlayerWeapon", DeadfallSaloon.PlayerOwner.WeaponEquipped);
        }
        // Town and Season are stored whole as objects. Most other state goes through its own
        // Save...String method and is restored by the matching Load...String.
        savegame.Save("Town", DeadfallSaloon.GameTown);
        savegame.Save("Saloon", DeadfallSaloon.PlayerSaloon.SaveSaloonString());
        savegame.Save("GameTime", DeadfallSaloon.GameTimer.SaveTimeString());
        savegame.Save("Season", DeadfallSaloon.GameSeason);
        savegame.Save("Road", DeadfallSaloon.GameRoad.SaveRoadString());

        //Tutorial
        savegame.Save("Tutorial", Lists.Tutorial);
        savegame.Save("HideTutorial", DeadfallSaloon.hideTutorials);

        //Settings
        savegame.Save("EconomySetting", DeadfallSaloon.instance.economySetting);
        savegame.Save("DiseaseSetting", DeadfallSaloon.instance.diseaseSetting);
        savegame.Save("StressSetting", DeadfallSaloon.instance.stressSetting);
        savegame.Save("AddictionSetting", DeadfallSaloon.instance.addictionSetting);
        savegame.Save("SuspicionSetting", DeadfallSaloon.instance.suspicionSetting);
        savegame.Save("TownGrowthSetting", DeadfallSaloon.instance.townGrowthSetting);

        #region Lists
        savegame.Save("EventsShown", Lists.EventsShown);

        savegame.Save("OutlawChain", DeadfallSaloon.OutlawChain.SaveQuestString());
        savegame.Save("FirebrandChain", DeadfallSaloon.FirebrandChain.SaveQuestString());
        savegame.Save("BusinessChain", DeadfallSaloon.BusinessChain.SaveQuestString());

        savegame.Save("PinkertonChain", DeadfallSaloon.PinkertonChain.SaveQuestString());

        savegame.Save("AbstractionChain", DeadfallSaloon.AbstractionChain.SaveQuestString());
        savegame.Save("CookingChain", DeadfallSaloon.CookingChain.SaveQuestString());
        savegame.Save("DramaChain", DeadfallSaloon.DramaChain.SaveQuestString());
        savegame.Save("GamblingChain", DeadfallSaloon.GamblingChain.SaveQuestString());
        savegame.Save("FinancesChain", DeadfallSaloon.FinancesChain.SaveQuestString());
        savegame.Save("LeadershipChain", DeadfallSaloon.LeadershipChain.SaveQuestString());
        savegame.Save("LitigiousnessChain", DeadfallSaloon.LitigiousnessChain.SaveQuestString());
        savegame.Save("MedicineChain", DeadfallSaloon.MedicineChain.SaveQuestString());
        savegame.Save("MixologyChain", DeadfallSaloon.MixologyChain.SaveQuestString());
        savegame.Save("MuscleChain", DeadfallSaloon.MuscleChain.SaveQuestString());
        savegame.Save("SavoirFaireChain", DeadfallSaloon.SavoirFaireChain.SaveQuestString());
        savegame.Save("SeductionChain", DeadfallSaloon.SeductionChain.SaveQuestString());
        savegame.Save("SneakinessChain", DeadfallSaloon.SneakinessChain.SaveQuestString());
        savegame.Save("TheologyChain", DeadfallSaloon.TheologyChain.SaveQuestString());
        savegame.Save("FameTales", Lists.FameTales);

        int citizenCount = Lists.Citizens.Count;
        savegame.Save("CitizensCount", citizenCount);
        for (int i = 0; i < citizenCount; i++)
        {
            // DesiredActivity is copied into desiredActivityInt as its integer value just before
            // SaveNPC, so SaveNPC sees the current activity.
            var foo = Lists.Citizens[i].DesiredActivity;
            Lists.Citizens[i].desiredActivityInt = (int)foo;
            string npcString = Lists.Citizens[i].SaveNPC();
            savegame.Save("Citizen-" + i, npcString);
            savegame.Save("CitizenPosition-" + i, Lists.Citizens[i].gameObject.transform.position);
            bool isEquipped = Lists.Citizens[i].WeaponEquipped != null ? true : false;
            savegame.Save("CitizenEquipped-" + i, isEquipped);
            if (isEquipped)
            {
                savegame.Save("CitizenWeapon-" + i, Lists.Citizens[i].WeaponEquipped);
            }
            // Only citizens store past interactions. Travellers and staff have no such key, and
            // LoadGame reads it only in the citizen loop.
            savegame.Save("CitizenPastInteractions-" + i, Lists.Citizens[i].PastInteractions);
        }

        int travellerCount = Lists.Travellers.Count;
        savegame.Save("TravellersCount", travellerCount);
        for (int i = 0; i < travellerCount; i++)
        {
            var foo = Lists.Travellers[i].DesiredActivity;
            Lists.Travellers[i].desiredActivityInt = (int)foo;
            string npcString = Lists.Travellers[i].SaveNPC();
            savegame.Save("Traveller-" + i, npcString);
            savegame.Save("TravellerPosition-" + i, Lists.Travellers[i].gameObject.transform.position);
            bool isEquipped = Lists.Travellers[i].WeaponEquipped != null ? true : false;
            savegame.Save("TravellerEquipped-" + i, isEquipped);
            if (isEquipped)
            {
                savegame.Save("TravellerWeapon-" + i, Lists.Travellers[i].WeaponEquipped);
            }
        }

        int staffCount = Lists.StaffAvailable.Count;
        savegame.Save("StaffCount", staffCount);
        for (int i = 0; i < staffCount; i++)
        {
            string npcString = Lists.StaffAvailable[i].SaveNPC();
            savegame.Save("Staff-" + i, npcString);
            savegame.Save("StaffPosition-" + i, Lists.StaffAvailable[i].gameObject.transform.position);
            bool isEquipped = Lists.StaffAvailable[i].WeaponEquipped != null ? true : false;
            savegame.Save("StaffEquipped-" + i, isEquipped);
            if (isEquipped)
            {
                savegame.Save("StaffWeapon-" + i, Lists.StaffAvailable[i].WeaponEquipped);
            }
        }

        // Weapons are stored whole, one key per entry. LoadGame appends them back to
        // Lists.WeaponsForSale in index order.
        int weaponCount = Lists.WeaponsForSale.Count;
        savegame.Save("WeaponsForSaleCount", weaponCount);
        for (int i = 0; i < weaponCount; i++)
        {
            savegame.Save("WeaponForSale-" + i, Lists.WeaponsForSale[i]);
        }

        int houseCount = Lists.HousesBuilt.Count;
        savegame.Save("HousesCount", houseCount);
        for (int i = 0; i < houseCount; i++)
        {
            // Houses and businesses store lot block and slot, model number and building data as
            // separate keys. LoadGame rebuilds each one through GenerateAssets from these values.
            Building building = Lists.HousesBuilt[i].GetComponent<Building>();
            savegame.Save("HouseBlock-" + i, building.blockNumber);
            savegame.Save("HouseSlot-" + i, building.slotNumber);
            savegame.Save("HouseModelNumber-" + i, building.modelNumber);
            savegame.Save("HouseBuildingData-" + i, building.SaveBuilding());
            savegame.Save("HouseNumber-" + i, Lists.HousesBuilt[i].houseNumber);
        }

        int businessCount = Lists.BusinessesBuilt.Count;
        savegame.Save("BusinessCount", businessCount);
        for (int i = 0; i < businessCount; i++)
        {
            Building building = Lists.BusinessesBuilt[i].GetComponent<Building>();
            savegame.Save("BusinessBlock-" + i, building.blockNumber);
            savegame.Save("BusinessSlot-" + i, building.slotNumber);
            savegame.Save("BusinessModelNumber-" + i, building.modelNumber);
            savegame.Save("BusinessBuildingData-" + i, building.SaveBuilding());
            savegame.Save("BusinessNumber-" + i, Lists.BusinessesBuilt[i].businessNumber);
            savegame.Save("BusinessData-" + i, Lists.BusinessesBuilt[i].SaveBusiness());
        }
        savegame.Save("BusinessesBuilt", Lists.BusinessesBuilt);
        savegame.Save("BusinessesAvailableToBuild", Lists.BusinessesAvailableToBuild);
        savegame.Save("CopingMechanisms", Lists.CopingMechanisms);
        savegame.Save("DiseaseAfflictions", Lists.DiseaseAfflictions);
        savegame.Save("AddictionAfflictions", Lists.AddictionAfflictions);
        savegame.Save("ViolentAfflictions", Lists.ViolentAfflictions);

        int weaponsPurchaseCount = Lists.WeaponsPurchased.Count;
        savegame.Save("WeaponsPurchasedCount", weaponsPurchaseCount);
        for (int i = 0; i < weaponsPurchaseCount; i++)
        {
            savegame.Save("WeaponPurchased-" + i, Lists.WeaponsPurchased[i]);
        }

        // Each recipe stores name, family, tier and price under separate keys. LoadGame rebuilds
        // each one by passing these four values to the Drink or Food constructor.
        int drinkUnlockCount = Lists.DrinksUnlocked.Count;
        savegame.Save("DrinksUnlockedCount", drinkUnlockCount);
        for (int i = 0; i < drinkUnlockCount; i++)
        {
            savegame.Save("DrinkName-" + i, Lists.DrinksUnlocked[i].recipeName);
            savegame.Save("DrinkFamily-" + i, Lists.DrinksUnlocked[i].recipeFamily);
            savegame.Save("DrinkTier-" + i, Lists.DrinksUnlocked[i].recipeTier);
            savegame.Save("DrinkPrice-" + i, Lists.DrinksUnlocked[i].recipePrice);
        }

        int foodUnlockCount = Lists.FoodUnlocked.Count;
        savegame.Save("FoodUnlockedCount", foodUnlockCount);
        for (int i = 0; i < foodUnlockCount; i++)
        {
            savegame.Save("FoodName-" + i, Lists.FoodUnlocked[i].recipeName);
            savegame.Save("FoodFamily-" + i, Lists.FoodUnlocked[i].recipeFamily);
            savegame.Save("FoodTier-" + i, Lists.FoodUnlocked[i].recipeTier);
            savegame.Save("FoodPrice-" + i, Lists.FoodUnlocked[i].recipePrice);
        }

        savegame.Save("SaloonItemsUnlockedToBuild", Lists.SaloonItemsUnlockedToBuild);
        // The keys say "LoansTaken" while the lists are named LoansAvailable. LoadGame pairs them
        // the same way, so both sides must change together.
        savegame.Save("LoansTakenBank", Lists.LoansAvailableBank);
        savegame.Save("LoansTakenOpium", Lists.LoansAvailableOpium);
        savegame.Save("Journal", Lists.JournalEntries);

        // Each research track is flattened to a string by SaveResearch. LoadGame restores it with
        // LoadResearch into the same field by ref.
        savegame.Save("researchInProgress", ResearchTree.instance.researchInProgress);
        savegame.Save("FoodResearchGame", ResearchTree.instance.SaveResearch(ResearchTree.instance.FoodResearchGame));
        savegame.Save("FoodResearchGrains", ResearchTree.instance.SaveResearch(ResearchTree.instance.FoodResearchGrains));
        savegame.Save("FoodResearchLightMeats", ResearchTree.instance.SaveResearch(ResearchTree.instance.FoodResearchLightMeats));
        savegame.Save("FoodResearchHeavyMeats", ResearchTree.instance.SaveResearch(ResearchTree.instance.FoodResearchHeavyMeats));
        savegame.Save("FoodResearchDessert", ResearchTree.instance.SaveResearch(ResearchTree.instance.FoodResearchDessert));
        savegame.Save("DrinkResearchRotgut", ResearchTree.instance.SaveResearch(ResearchTree.instance.DrinkResearchRotgut));
        savegame.Save("DrinkResearchWhiskey", ResearchTree.instance.SaveResearch(ResearchTree.instance.DrinkResearchWhiskey));
        savegame.Save("DrinkResearchBourbon", ResearchTree.instance.SaveResearch(ResearchTree.instance.DrinkResearchBourbon));
        savegame.Save("DrinkResearchGin", ResearchTree.instance.SaveResearch(ResearchTree.instance.DrinkResearchGin));
        savegame.Save("DrinkResearchBeer", ResearchTree.instance.SaveResearch(ResearchTree.instance.DrinkResearchBeer));
        savegame.Save("DrinkResearchWine", ResearchTree.instance.SaveResearch(ResearchTree.instance.DrinkResearchWine));
        savegame.Save("DrinkResearchRum", ResearchTree.instance.SaveResearch(ResearchTree.instance.DrinkResearchRum));
        savegame.Save("DrinkResearchTequila", ResearchTree.instance.SaveResearch(ResearchTree.instance.DrinkResearchTequila));

        int itemCount = Lists.SaloonItemsBuilt.Count;
        savegame.Save("ItemCount", itemCount);
        for (int i = 0; i < itemCount; i++)
        {
            string itemString = Lists.SaloonItemsBuilt[i].SaveItem();
            savegame.Save("Item-" + i, itemString);
            savegame.Save("ItemPosition-" + i, Lists.SaloonItemsBuilt[i].gameObject.transform.position);
            savegame.Save("ItemRotation-" + i, Lists.SaloonItemsBuilt[i].gameObject.transform.rotation);
            // Family and number are saved apart from the item string because LoadGame needs the
            // family to split items into two passes before it creates any of them.
            int itemFamily = Lists.SaloonItemsBuilt[i].itemFamily;
            savegame.Save("ItemFamily-" + i, itemFamily );
            int itemNumber = Lists.SaloonItemsBuilt[i].itemNumber;
            savegame.Save("ItemNumber-" + i, itemNumber);
            // Only the first two wall surfaces are kept. Example: one surface with wallpaper 4
            // saves SurfaceOne 4 and SurfaceTwo 0, and no surfaces saves 0 and 0.
            int surfaceOne = 0;
            int surfaceTwo = 0;
            if (Lists.SaloonItemsBuilt[i].WallSurfaces.Length != 0)
            {
                surfaceOne = Lists.SaloonItemsBuilt[i].WallSurfaces[0].wallPaperAdded;
                surfaceTwo = Lists.SaloonItemsBuilt[i].WallSurfaces.Length > 1 ? Lists.SaloonItemsBuilt[i].WallSurfaces[1].wallPaperAdded : 0;
            }
            savegame.Save("SurfaceOne-" + i, surfaceOne);
            savegame.Save("SurfaceTwo-" + i, surfaceTwo);
        }
            
        #endregion
        //Pets

        savegame.Save("DogOwned", DeadfallSaloon.PlayerOwner.dogOwned);
        // Pet positions and targets are saved even when the pet is not owned.
        // GetComponentInChildren(true) also finds the movement component on an inactive pet.
        savegame.Save("DogPosition", SaloonMap.instance.SaloonDog.transform.position);
        savegame.Save("DogTarget", SaloonMap.instance.SaloonDog.GetComponentInChildren<PlayerCharacterMovement>(true).Target);
        savegame.Save("CatOwned", DeadfallSaloon.PlayerOwner.catOwned);
        savegame.Save("CatPosition", SaloonMap.instance.SaloonCat.transform.position);
        savegame.Save("CatTarget", SaloonMap.instance.SaloonCat.GetComponentInChildren<PlayerCharacterMovement>(true).Target);
        savegame.Save("PigOwned", DeadfallSaloon.PlayerOwner.pigOwned);
        savegame.Save("PigPosition", SaloonMap.instance.SaloonPig.transform.position);
        savegame.Save("PigTarget", SaloonMap.instance.SaloonPig.GetComponentInChildren<PlayerCharacterMovement>(true).Target);

        // The file is written by this call, after every key above has been set.
        savegame.WriteToDisk();

        UnpauseGame();
    }
    
    /// <summary>
    /// Waits one second, started after QuickSave has shown the status slide, then saves.
    /// </summary>
    public IEnumerator WaitToSaveGame(string slot)
    {
        yield return new WaitForSeconds(1f);
        ContinueQuickSave(slot);
    } 
    #endregion

    #region LOAD
    /// <summary>
    /// Normalizes the slot and starts the load coroutine. Example: "auto" becomes "auto-1", which
    /// after the rotation in OverwriteAutoSaves is the newest autosave. The slots auto-1 to auto-3
    /// also set loadedAutoSave.
    /// </summary>
    public void Load(string slot)

    //LOAD registry
    {
        if (slot == "auto")
        {
            slot = "auto-1";
        }

        if (slot == "auto-1" || slot == "auto-2" || slot == "auto-3")
        {
            loadedAutoSave = true;
        }

        saveName = "SaveGame-" + slot;
        StartCoroutine(LoadOrder());
    }

    /// <summary>
    /// Opens the save file and runs LoadGame with the game paused. If the file is missing, it sets
    /// curProgress to 1 and resumes at once, so LoadScene's wait on progress still ends. Otherwise
    /// it waits 0.2 seconds, loads, and resumes after loadingGame clears. UnpauseGameLoad is used
    /// so that an open screen does not keep the game paused.
    /// </summary>
    IEnumerator LoadOrder()
    {
        PauseGame();
        
        string saveDirectory = Application.persistentDataPath + "/SavedGames";
        SavegameSettings settings = new SavegameSettings(saveName, saveDirectory);
        savegame = new Savegame(settings);

        if (!File.Exists(settings.FullFilePath))
        {
            curProgress = 1;
            UnpauseGameLoad();
            yield break;
        }
        

        yield return new WaitForSeconds(.2f);

        LoadGame();
        while(loadingGame)
        {
            yield return null;
        }
        UnpauseGameLoad();
    }

    /// <summary>
    /// Rebuilds the game from the open savegame. References and lists are cleared first. The
    /// player, town, saloon, clock and road come before anything that reads them: the sky clock,
    /// the bloom check and the showAvatar checks. Buildings and saloon items come before NPCs.
    /// Walls, NPC resets, customer parents, posts and counters are refreshed only after everything
    /// exists.
    /// </summary>
    void LoadGame()
    {
        loadingGame = true;
        DeadfallSaloon.instance.ResetReferences();
        Lists.ClearLists();

        string loadedPlayerString = savegame.Load<string>("PlayerCharacter");
        DeadfallSaloon.PlayerOwner.LoadPlayerString(loadedPlayerString);
        // The weapon is read only when the saved flag says one was stored, matching Save.
        if (savegame.Load<bool>("PlayerEquipped"))
        {
            DeadfallSaloon.PlayerOwner.WeaponEquipped = savegame.Load<Weapon>("PlayerWeapon");
        }
        // Town and Season are loaded by ref straight into the static fields rather than parsed
        // from a string.
        savegame.Load<Town>("Town", ref DeadfallSaloon.GameTown);
        string loadedSaloonString = savegame.Load<string>("Saloon");
        DeadfallSaloon.PlayerSaloon.LoadSaloonString(loadedSaloonString);

        string loadedTimeString = savegame.Load<string>("GameTime");
        DeadfallSaloon.GameTimer.LoadTimeString(loadedTimeString);
        savegame.Load<Seasons>("Season", ref DeadfallSaloon.GameSeason);

        string loadedRoadString = savegame.Load<string>("Road");
        DeadfallSaloon.GameRoad.LoadRoadString(loadedRoadString);

        // Keeps the last controller that FindObjectsOfTypeAll returns, which can include inactive
        // objects. The game clock must already be loaded at this point, because its hour, day,
        // month, year and timeline are copied into the controller.
        foreach (AzureTimeController timeController in Resources.FindObjectsOfTypeAll<AzureTimeController>())
        {
            AzureTimeControl = timeController;
        }
        AzureTimeControl.m_hour = DeadfallSaloon.GameTimer.hour;
        AzureTimeControl.m_day = DeadfallSaloon.GameTimer.day;
        AzureTimeControl.m_month = DeadfallSaloon.GameTimer.month;
        AzureTimeControl.m_year = DeadfallSaloon.GameTimer.year;
        AzureTimeControl.m_timeline = DeadfallSaloon.GameTimer.azureTimeline;

        savegame.LoadList("Tutorial", ref Lists.Tutorial);
        DeadfallSaloon.hideTutorials = savegame.Load<bool>("HideTutorial");

        DeadfallSaloon.instance.economySetting = savegame.Load<int>("EconomySetting");
        DeadfallSaloon.instance.diseaseSetting = savegame.Load<int>("DiseaseSetting");
        DeadfallSaloon.instance.stressSetting = savegame.Load<int>("StressSetting");
        DeadfallSaloon.instance.addictionSetting = savegame.Load<int>("AddictionSetting");
        DeadfallSaloon.instance.suspicionSetting = savegame.Load<int>("SuspicionSetting");
        DeadfallSaloon.instance.townGrowthSetting = savegame.Load<int>("TownGrowthSetting");

        #region Lists
        savegame.LoadList("EventsShown", ref Lists.EventsShown);

        string outlawChain = savegame.Load<string>("OutlawChain");
        DeadfallSaloon.OutlawChain.LoadQuestString(outlawChain);

        string firebrandChain = savegame.Load<string>("FirebrandChain");
        DeadfallSaloon.FirebrandChain.LoadQuestString(firebrandChain);

        string businessChain = savegame.Load<string>("BusinessChain");
        DeadfallSaloon.BusinessChain.LoadQuestString(businessChain);

        string pinkertonChain = savegame.Load<string>("PinkertonChain");
        DeadfallSaloon.PinkertonChain.LoadQuestString(pinkertonChain);

        string abstractionChain = savegame.Load<string>("AbstractionChain");
        DeadfallSaloon.AbstractionChain.LoadQuestString(abstractionChain);
        string cookingChain = savegame.Load<string>("CookingChain");
        DeadfallSaloon.CookingChain.LoadQuestString(cookingChain);
        string dramaChain = savegame.Load<string>("DramaChain");
        DeadfallSaloon.DramaChain.LoadQuestString(dramaChain);
        string gamblingChain = savegame.Load<string>("GamblingChain");
        DeadfallSaloon.GamblingChain.LoadQuestString(gamblingChain);
        string financeChain = savegame.Load<string>("FinancesChain");
        DeadfallSaloon.FinancesChain.LoadQuestString(financeChain);
        string leadershipChain = savegame.Load<string>("LeadershipChain");
        DeadfallSaloon.LeadershipChain.LoadQuestString(leadershipChain);
        string litigiousnessChain = savegame.Load<string>("LitigiousnessChain");
        DeadfallSaloon.LitigiousnessChain.LoadQuestString(litigiousnessChain);
        string medicineChain = savegame.Load<string>("MedicineChain");
        DeadfallSaloon.MedicineChain.LoadQuestString(medicineChain);
        string mixologyChain = savegame.Load<string>("MixologyChain");
        DeadfallSaloon.MixologyChain.LoadQuestString(mixologyChain);
        string muscleChain = savegame.Load<string>("MuscleChain");
        DeadfallSaloon.MuscleChain.LoadQuestString(muscleChain);
        string savoirFaireChain = savegame.Load<string>("SavoirFaireChain");
        DeadfallSaloon.SavoirFaireChain.LoadQuestString(savoirFaireChain);
        string seductionChain = savegame.Load<string>("SeductionChain");
        DeadfallSaloon.SeductionChain.LoadQuestString(seductionChain);
        string sneakinessChain = savegame.Load<string>("SneakinessChain");
        DeadfallSaloon.SneakinessChain.LoadQuestString(sneakinessChain);
        string theologyChain = savegame.Load<string>("TheologyChain");
        DeadfallSaloon.TheologyChain.LoadQuestString(theologyChain);

        savegame.LoadList("FameTales", ref Lists.FameTales);

        // Houses are recreated by GenerateAssets from slot, model number, building data and house
        // number, in the order Save wrote them. Businesses below also pass their business data.
        int houseCount = savegame.Load<int>("HousesCount");
        for (int i = 0; i < houseCount; i++)
        {
            int houseBlockNumber = savegame.Load<int>("HouseBlock-" + i);
            int houseSlot = savegame.Load<int>("HouseSlot-" + i);
            int houseModelNumber = savegame.Load<int>("HouseModelNumber-" + i);
            string buildingData = savegame.Load<string>("HouseBuildingData-" + i);
            int houseNumber = savegame.Load<int>("HouseNumber-" + i);
            GenerateAssets.instance.LoadHouse(houseSlot, houseModelNumber, buildingData, houseNumber);
        }
        int businessCount = savegame.Load<int>("BusinessCount");
        for (int i = 0; i < businessCount; i++)
        {
            int businessBlockNumber = savegame.Load<int>("BusinessBlock-" + i);
            int businessSlot = savegame.Load<int>("BusinessSlot-" + i);
            int businessModelNumber = savegame.Load<int>("BusinessModelNumber-" + i);
            string buildingData = savegame.Load<string>("BusinessBuildingData-" + i);
            string businessData = savegame.Load<string>("BusinessData-" + i);
            int businessNumber = savegame.Load<int>("BusinessNumber-" + i);
            GenerateAssets.instance.LoadBusiness(businessSlot, businessModelNumber, 
                buildingData, businessNumber, businessData);
        }

        // Turns off window bloom for hours 6 through 18 inclusive. Example: at hour 18 the call is
        // made, at hour 19 it is not.
        if (DeadfallSaloon.GameTimer.hour >= 6 && DeadfallSaloon.GameTimer.hour <= 18)
        {
            WindowLight.instance.ChangeBloomSettings(false);
        }

        savegame.LoadList("BusinessesAvailableToBuild", ref Lists.BusinessesAvailableToBuild);

        curProgress = .75f;
        
        // Entries are appended in index order, the same order Save wrote them.
        int weaponCount = savegame.Load<int>("WeaponsForSaleCount");
        for (int i = 0; i < weaponCount; i++)
        {
            Lists.WeaponsForSale.Add(savegame.Load<Weapon>("WeaponForSale-" + i));
        }
        savegame.LoadList("CopingMechanisms", ref Lists.CopingMechanisms);
        savegame.LoadList("DiseaseAfflictions", ref Lists.DiseaseAfflictions);
        savegame.LoadList("AddictionAfflictions", ref Lists.AddictionAfflictions);
        savegame.LoadList("ViolentAfflictions", ref Lists.ViolentAfflictions);

        int weaponPurchaseCount = savegame.Load<int>("WeaponsPurchasedCount");
        for (int i = 0; i < weaponPurchaseCount; i++)
        {
            Lists.WeaponsPurchased.Add(savegame.Load<Weapon>("WeaponPurchased-" + i));
        }

        // Each recipe is rebuilt from its four saved values: name, family, tier and price.
        int drinkUnlockCount = savegame.Load<int>("DrinksUnlockedCount");
        for (int i = 0; i < drinkUnlockCount; i++)
        {
            string recipeName = savegame.Load<string>("DrinkName-" + i);
            int recipeFamily = savegame.Load<int>("DrinkFamily-" + i);
            int recipeTier = savegame.Load<int>("DrinkTier-" + i);
            float recipePrice = savegame.Load<float>("DrinkPrice-" + i);
            Lists.DrinksUnlocked.Add(new Drink(recipeName, recipeFamily, recipeTier, recipePrice));
        }

        int foodUnlockCount = savegame.Load<int>("FoodUnlockedCount");
        for (int i = 0; i < foodUnlockCount; i++)
        {
            string recipeName = savegame.Load<string>("FoodName-" + i);
            int recipeFamily = savegame.Load<int>("FoodFamily-" + i);
            int recipeTier = savegame.Load<int>("FoodTier-" + i);
            float recipePrice = savegame.Load<float>("FoodPrice-" + i);
            Lists.FoodUnlocked.Add(new Food(recipeName, recipeFamily, recipeTier, recipePrice));
        }

        savegame.LoadList("SaloonItemsUnlockedToBuild", ref Lists.SaloonItemsUnlockedToBuild);
        savegame.LoadList("LoansTakenBank", ref Lists.LoansAvailableBank);
        savegame.LoadList("LoansTakenOpium", ref Lists.LoansAvailableOpium);
        savegame.LoadList("Journal", ref Lists.JournalEntries);

        ResearchTree.instance.researchInProgress = savegame.Load<bool>("researchInProgress");
        string FoodResearchGame = savegame.Load<string>("FoodResearchGame");
        ResearchTree.instance.LoadResearch(FoodResearchGame, ref ResearchTree.instance.FoodResearchGame);
        string FoodResearchGrains = savegame.Load<string>("FoodResearchGrains");
        ResearchTree.instance.LoadResearch(FoodResearchGrains, ref ResearchTree.instance.FoodResearchGrains);
        string FoodResearchLightMeats = savegame.Load<string>("FoodResearchLightMeats");
        ResearchTree.instance.LoadResearch(FoodResearchLightMeats, ref ResearchTree.instance.FoodResearchLightMeats);
        string FoodResearchHeavyMeats = savegame.Load<string>("FoodResearchHeavyMeats");
        ResearchTree.instance.LoadResearch(FoodResearchHeavyMeats, ref ResearchTree.instance.FoodResearchHeavyMeats);
        string FoodResearchDessert = savegame.Load<string>("FoodResearchDessert");
        ResearchTree.instance.LoadResearch(FoodResearchDessert, ref ResearchTree.instance.FoodResearchDessert);
        string DrinkResearchRotgut = savegame.Load<string>("DrinkResearchRotgut");
        ResearchTree.instance.LoadResearch(DrinkResearchRotgut, ref ResearchTree.instance.DrinkResearchRotgut);
        string DrinkResearchWhiskey = savegame.Load<string>("DrinkResearchWhiskey");
        ResearchTree.instance.LoadResearch(DrinkResearchWhiskey, ref ResearchTree.instance.DrinkResearchWhiskey);
        string DrinkResearchBourbon = savegame.Load<string>("DrinkResearchBourbon");
        ResearchTree.instance.LoadResearch(DrinkResearchBourbon, ref ResearchTree.instance.DrinkResearchBourbon);
        string DrinkResearchGin = savegame.Load<string>("DrinkResearchGin");
        ResearchTree.instance.LoadResearch(DrinkResearchGin, ref ResearchTree.instance.DrinkResearchGin);
        string DrinkResearchBeer = savegame.Load<string>("DrinkResearchBeer");
        ResearchTree.instance.LoadResearch(DrinkResearchBeer, ref ResearchTree.instance.DrinkResearchBeer);
        string DrinkResearchWine = savegame.Load<string>("DrinkResearchWine");
        ResearchTree.instance.LoadResearch(DrinkResearchWine, ref ResearchTree.instance.DrinkResearchWine);
        string DrinkResearchRum = savegame.Load<string>("DrinkResearchRum");
        ResearchTree.instance.LoadResearch(DrinkResearchRum, ref ResearchTree.instance.DrinkResearchRum);
        string DrinkResearchTequila = savegame.Load<string>("DrinkResearchTequila");
        ResearchTree.instance.LoadResearch(DrinkResearchTequila, ref ResearchTree.instance.DrinkResearchTequila);

        //SaloonItems that have to load first
        int itemCount = savegame.Load<int>("ItemCount");
        // Items of family 900 are created in this first pass and every other item in the second
        // pass below. Both passes read all of each item's keys; only the family test differs.
        for (int i = 0; i < itemCount; i++)
        {
            string loadedItemString = savegame.Load<string>("Item-" + i);
            Vector3 loadedPositionItem = savegame.Load<Vector3>("ItemPosition-" + i);
            Quaternion loadedRotationItem = savegame.Load<Quaternion>("ItemRotation-" + i);
            int loadedFamilyItem = savegame.Load<int>("ItemFamily-" + i);
            int loadedNumberItem = savegame.Load<int>("ItemNumber-" + i);
            int loadedSurfaceOne = savegame.Load<int>("SurfaceOne-" + i);
            int loadedSurfaceTwo = savegame.Load<int>("SurfaceTwo-" + i);

            if (loadedFamilyItem == 900)
            {
                GenerateAssets.instance.LoadSaloonItem(loadedPositionItem, loadedRotationItem, loadedItemString, 
                    loadedFamilyItem, loadedNumberItem, loadedSurfaceOne, loadedSurfaceTwo, false);
            }
        }

        //SaloonItems
        itemCount = savegame.Load<int>("ItemCount");
        for (int i = 0; i < itemCount; i++)
        {
            string loadedItemString = savegame.Load<string>("Item-" + i);
            Vector3 loadedPositionItem = savegame.Load<Vector3>("ItemPosition-" + i);
            Quaternion loadedRotationItem = savegame.Load<Quaternion>("ItemRotation-" + i);
            int loadedFamilyItem = savegame.Load<int>("ItemFamily-" + i);
            int loadedNumberItem = savegame.Load<int>("ItemNumber-" + i);
            int loadedSurfaceOne = savegame.Load<int>("SurfaceOne-" + i);
            int loadedSurfaceTwo = savegame.Load<int>("SurfaceTwo-" + i);

            if (loadedFamilyItem != 900)
            {
                GenerateAssets.instance.LoadSaloonItem(loadedPositionItem, loadedRotationItem, loadedItemString, 
                    loadedFamilyItem, loadedNumberItem, loadedSurfaceOne, loadedSurfaceTwo, false);
            }
        }

        // Each NPC is reached again by index right after LoadCitizen, so the i-th entry of
        // Lists.Citizens must be the one this iteration just created. Its weapon and past
        // interactions are then set on it.
        int citizenCount = savegame.Load<int>("CitizensCount");
        for (int i = 0; i < citizenCount; i++)
        {
            string loadedCitizenString = savegame.Load<string>("Citizen-" + i);
            Vector3 loadedPositionCitizen = savegame.Load<Vector3>("CitizenPosition-" + i);
            GenerateAssets.instance.LoadCitizen(loadedPositionCitizen, loadedCitizenString);
            if (savegame.Load<bool>("CitizenEquipped-" + i))
            {
                Lists.Citizens[i].WeaponEquipped = savegame.Load<Weapon>("CitizenWeapon-" + i);
            }
            Lists.Citizens[i].PastInteractions = savegame.Load<List<string>>("CitizenPastInteractions-" + i);
        }

        int travellerCount = savegame.Load<int>("TravellersCount");
        for (int i = 0; i < travellerCount; i++)
        {
            string loadedTravellerString = savegame.Load<string>("Traveller-" + i);
            Vector3 loadedPositionTraveller = savegame.Load<Vector3>("TravellerPosition-" + i);
            // Travellers and staff both go through LoadTraveller, told apart by its last argument:
            // false for travellers, true for staff. Staff weapons are then set through
            // Lists.StaffAvailable by the same index.
            GenerateAssets.instance.LoadTraveller(loadedPositionTraveller, loadedTravellerString, false);
            if (savegame.Load<bool>("TravellerEquipped-" + i))
            {
                Lists.Travellers[i].WeaponEquipped = savegame.Load<Weapon>("TravellerWeapon-" + i);
            }
        }



        int staffCount = savegame.Load<int>("StaffCount");
        for (int i = 0; i < staffCount; i++)
        {
            string loadedStaffString = savegame.Load<string>("Staff-" + i);
            Vector3 loadedPositionStaff = savegame.Load<Vector3>("StaffPosition-" + i);
            GenerateAssets.instance.LoadTraveller(loadedPositionStaff, loadedStaffString, true);
            if (savegame.Load<bool>("StaffEquipped-" + i))
            {
                Lists.StaffAvailable[i].WeaponEquipped = savegame.Load<Weapon>("StaffWeapon-" + i);
            }
        }
        #endregion

        // If the opening blurb has not been shown, a game with an avatar creates the owner, and a
        // game without one marks the blurb as shown. LoadScene repeats this check after loading.
        // When showAvatar is true the flag stays false, so LoadScene opens the blurb and calls
        // CreateOwner again.
        if(!ScreenControllerGame.instance.SaloonMapView.showOpenBlurb)
        {
            if (DeadfallSaloon.GameTown.showAvatar)
            {
                GenerateAssets.instance.CreateOwner();
            } else
            {
                ScreenControllerGame.instance.SaloonMapView.showOpenBlurb = true;
            }
        }
        CameraToggles.instance.ResetFocalPoint();

        foreach (SaloonItem item in Lists.SaloonItemsBuilt)
        {
            if(item.GetComponent<Door>() != null)
            {
                if (item.gameObject.activeSelf == false)
                {
                    //Need to reset the active state of the doors or they dont appear in the model
                    //And they do not work 
                    item.gameObject.SetActive(true);
                }
            }
        }

        // The avatar position is restored only when showAvatar is true, mirroring Save.
        // InitiatePositionOnLoad gets both the saved position and the saved target.
        if (DeadfallSaloon.GameTown.showAvatar)
        {
            SaloonMap.instance.SaloonStaff.GetComponentInChildren<PlayerCharacterMovement>().InitiatePositionOnLoad(savegame.Load<Vector3>("PlayerPosition"), savegame.Load<Vector3>("PlayerTarget"));
        }
        
        // Each pet's GameObject is shown or hidden by its owned flag. Its position is restored
        // even when hidden, because the (true) lookup finds components on inactive objects.
        DeadfallSaloon.PlayerOwner.dogOwned = savegame.Load<bool>("DogOwned");
        SaloonMap.instance.SaloonDog.SetActive(DeadfallSaloon.PlayerOwner.dogOwned);
        SaloonMap.instance.SaloonDog.GetComponentInChildren<PlayerCharacterMovement>(true).InitiatePositionOnLoad(savegame.Load<Vector3>("DogPosition"), savegame.Load<Vector3>("DogTarget"));
        DeadfallSaloon.PlayerOwner.catOwned = savegame.Load<bool>("CatOwned");
        SaloonMap.instance.SaloonCat.SetActive(DeadfallSaloon.PlayerOwner.catOwned);
        SaloonMap.instance.SaloonCat.GetComponentInChildren<PlayerCharacterMovement>(true).InitiatePositionOnLoad(savegame.Load<Vector3>("CatPosition"), savegame.Load<Vector3>("CatTarget"));
        DeadfallSaloon.PlayerOwner.pigOwned = savegame.Load<bool>("PigOwned");
        SaloonMap.instance.SaloonPig.SetActive(DeadfallSaloon.PlayerOwner.pigOwned);
        SaloonMap.instance.SaloonPig.GetComponentInChildren<PlayerCharacterMovement>(true).InitiatePositionOnLoad(savegame.Load<Vector3>("PigPosition"), savegame.Load<Vector3>("PigTarget"));

        // Hiding Walls 
        SaloonMap.instance.HideWalls();

        // These resets and refreshes run only after every saloon item and NPC has been created
        // above.
        ResetNPCsOnLoad();
        
        SaloonMap.instance.RepopulateCustomerParentOnLoad();
        CreateItem.instance.CheckPostsNeededOnLoad();
        SaloonMap.instance.ScanAndAddCounters();

        // Setting curProgress to 1 lets LoadScene's progress wait end, and clearing loadingGame
        // releases LoadOrder and LoadScene.
        curProgress = 1;
        loadingGame = false;
    }
    #endregion

    #region I/O Functions
    /// <summary>
    /// Stops the clock by setting its speed to 0. Does nothing before GameTimer exists.
    /// </summary>
    public void PauseGame()
    {
        if(DeadfallSaloon.GameTimer != null)
        {
            DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        }
    }

    /// <summary>
    /// Resumes at savedGameSpeed, but only when no screen is open, so a save started from a menu
    /// leaves the game paused.
    /// </summary>
    public void UnpauseGame()
    {
        if (DeadfallSaloon.GameTimer != null && !ScreenControllerGame.instance.screenOpen)
        {
            DeadfallSaloon.GameTimer.SetGameSpeed(DeadfallSaloon.GameTimer.savedGameSpeed, true);
        }
    }

    /// <summary>
    /// Same as UnpauseGame without the open-screen check, used after loading.
    /// </summary>
    public void UnpauseGameLoad()
    {
        if (DeadfallSaloon.GameTimer != null)
        {
            DeadfallSaloon.GameTimer.SetGameSpeed(DeadfallSaloon.GameTimer.savedGameSpeed, true);
        }
    }
    #endregion

    #region Quick Save/Load Functions
    /// <summary>
    /// Starts a save after a one-second delay. An "auto" request first rotates the autosave files
    /// so the new file becomes auto-1. The slider flag shows the status slide.
    /// </summary>
    public void QuickSave(string slot, bool _slider)
    {
        if(slot == "auto")
        {
            OverwriteAutoSaves();
            slot = "auto-1";
            //Rename existing auto saves - move the names down 1 slot
        }
        
        if (_slider)
        {
            ScreenControllerGame.instance.ActivateStatusSlide(0);
        }
        StartCoroutine(WaitToSaveGame(slot));
    }

    void ContinueQuickSave(string slot)
    {
        Save(slot);
    }

    public void QuickLoad(string slot, bool _slider)
    {
        // Loading goes ahead only when the slot's save file is there.
        if (!File.Exists(new SavegameSettings("SaveGame-" + slot, Application.persistentDataPath + "/SavedGames").FullFilePath))
        {
            return;
        }
        // Fades the music over one second and pauses. After a one-second wait, ContinueQuickLoad
        // reloads build index 1 through LoadScene with this slot.
        GameMusic.instance.FadeOutMusic(1f);

        PauseGame();

        StartCoroutine(WaitToLoadGame(slot));
        
    }

    public IEnumerator WaitToLoadGame(string slot)
    {
        yield return new WaitForSeconds(1f);
        ContinueQuickLoad(slot);
    }

    private void ContinueQuickLoad(string slot)
    {
        // DeadfallSaloon references are cleared before the scene reload, and LoadGame clears them
        // again once the scene is in.
        DeadfallSaloon.instance.ResetReferences();
        InitializeLoadScene(1, slot);
    }
    #endregion

    #region Loading Scene Functions
    /// <summary>
    /// Rescans the folder so newestSaveSlot reflects the latest write time, then loads that slot.
    /// With no save files at all, QuickLoad's file check stops the load.
    /// </summary>
    public void Continue()
    {
        CheckSaveFiles();
        QuickLoad(newestSaveSlot, false);
    }
    public void InitializeLoadScene(int index, string slot)
    {
        StartCoroutine(LoadScene(index, slot));
    }

    /// <summary>
    /// Loads build index 2 on its own, then the requested scene additively. It then waits until the
    /// game has been loaded or set up and until progress reaches 1, unloads scene 2, and sets up
    /// the map, staff, tooltips, blurb, camera and music.
    /// </summary>
    private IEnumerator LoadScene(int index, string slot)
    {
        AsyncOperation loadingScreen = SceneManager.LoadSceneAsync(2);
        loadingScreen.allowSceneActivation = true;

        while (!loadingScreen.isDone)
        {
            yield return null;
        }

        AsyncOperation asyncLoad = SceneManager.LoadSceneAsync(index, LoadSceneMode.Additive);
        asyncLoad.allowSceneActivation = true;

        while (!asyncLoad.isDone)
        {
            if (slot != null)
            {
                // Unity's async progress stops at 0.9 until the scene activates, so it is rescaled
                // to fill the lower half of the bar: 0.45 gives 0.25 and 0.9 gives 0.5, leaving
                // the upper half for LoadGame. A new game with a null slot uses the raw value
                // instead.
                curProgress = 0.5f * (asyncLoad.progress / 0.9f);
            } else
            {
                curProgress = asyncLoad.progress;
            }
            yield return null;
        }

        // leave both scenes active - move the active index so that it offers the lighting / map scenes
        // rather than the title screen
        Scene loadedScene = SceneManager.GetSceneByBuildIndex(index);
        SceneManager.SetActiveScene(loadedScene);


        // With a slot, Load runs and this waits while loadingGame is set. Without a slot, a
        // nonzero prebuilt index loads that saloon, and LoadPrebuiltSaloon must bring curProgress
        // to 1 for the wait below to end. Otherwise the target is set to 1 straight away.
        if (slot != null)
        {
            Load(slot);
            while(loadingGame)
            {
                yield return null;
            }
        }
        else if (prebuiltSaloonLoader.saloonIndex != 0)
        {
            prebuiltSaloonLoader.LoadPrebuiltSaloon();
        }
        else
        {
            curProgress = 1;
        }

        // Waits for the eased bar, not just its target, to reach 1, so the loading scene stays up
        // until the bar has filled.
        while (progress != 1)
        {
            yield return null;
        }

        loadingScreen = SceneManager.UnloadSceneAsync(2);


        while(!loadingScreen.isDone)
        {
            yield return null;
        }

        SaloonMap.instance.RoomTiles.GenerateWalls();
        SaloonMap.instance.RoomTilesSecond.GenerateWalls();
        SaloonMap.instance.RoomTiles.GenerateFloor();

        // A game that has no staff after loading gets imported staff generated.
        if (Lists.StaffAvailable.Count == 0)
        {
            DeadfallSaloon.GameTown.GenerateImportedStaff();
        }
        DeadfallSaloon.GameTown.SettleTrapper();

        DeadfallSaloon.instance.gameStarted = true;
        


        // Both values return to 0, so Update stops easing and the next load starts from an empty
        // bar.
        curProgress = 0;
        progress = 0;
        
        // The tooltip manager is created only for build index 1.
        if (index == 1)
        {
            Instantiate(tooltipManager, Vector3.zero, Quaternion.identity);
        }

        // The blurb opens only while showOpenBlurb is false. On a loaded game without an avatar,
        // LoadGame has already set it to true.
        if (!ScreenControllerGame.instance.SaloonMapView.showOpenBlurb)
        {
            AnnouncementManager.instance.OpenGameStartBlurb();
        }
        
        if (!ScreenControllerGame.instance.SaloonMapView.showOpenBlurb)
        {
            if (DeadfallSaloon.GameTown.showAvatar)
            {
                GenerateAssets.instance.CreateOwner();
            } else
            {
                ScreenControllerGame.instance.SaloonMapView.showOpenBlurb = true;
            }
        }
        CameraToggles.instance.ResetFocalPoint();

        GameMusic.instance.PlayAmbientMusic();
        GameMusic.instance.FadeInMusic(2f);
    }
    #endregion

    #region Save Box Functions
    /// <summary>
    /// Rebuilds saveTimes and saveSlotTime from the files in the save folder and records the newest
    /// one. The old single autosave is renamed to auto-1 first, since a name like "SaveGame-auto"
    /// would otherwise reach the int.Parse branch. Examples: "SaveGame-quick.sav" maps to 0,
    /// "SaveGame-auto-2.sav" to -2 and "SaveGame-7.sav" to 7.
    /// </summary>
    public void CheckSaveFiles()
    {
        saveTimes.Clear();
        saveSlotTime.Clear();
        newestSaveTime = System.DateTime.MinValue;
        CheckIfOldAutoSave();

        string saveDirectory = Application.persistentDataPath + "/SavedGames/";
        if (Directory.Exists(saveDirectory))
        {
            DirectoryInfo dir = new DirectoryInfo(saveDirectory);
            // The pattern "*.sav*" matches any extension that begins with .sav. Each name is split
            // on '-', and the second part decides the kind of save. A name without '-', or with a
            // non-number there that is neither quick nor auto, throws.
            FileInfo[] info = dir.GetFiles("*.sav*");
            foreach (FileInfo file in info)
            {
                string[] splitFileName = Path.GetFileNameWithoutExtension(file.Name).Split('-');
                System.DateTime fileTime = file.LastWriteTime;
                
                //look through existing save names
                //ID save title
                if (splitFileName[1] == "quick")
                {
                    saveTimes.Add(fileTime);
                    saveSlotTime.Add(fileTime, 0);
                }
                else if(splitFileName[1] == "auto" && splitFileName.Length == 3)
                {
                    if (splitFileName[2] == "1")
                    {
                        saveTimes.Add(fileTime);
                        saveSlotTime.Add(fileTime, -1);
                    }
                    else if (splitFileName[2] == "2")
                    {
                        saveTimes.Add(fileTime);
                        saveSlotTime.Add(fileTime, -2);
                    }
                    else if (splitFileName[2] == "3")
                    {
                        saveTimes.Add(fileTime);
                        saveSlotTime.Add(fileTime, -3);
                    }
                }
                else
                {
                    int slot = int.Parse(splitFileName[1]);
                    saveTimes.Add(fileTime);
                    saveSlotTime.Add(fileTime, slot);
                }
                //Get Newest Save
                if (fileTime > newestSaveTime)
                {
                    newestSaveTime = fileTime;
                    // Strips the "SaveGame-" prefix, so "SaveGame-auto-2" gives "auto-2", the slot
                    // form that Load and QuickLoad expect.
                    newestSaveSlot = Path.GetFileNameWithoutExtension(file.Name).Substring("SaveGame-".Length);
                }
            }
            // Sorting and then reversing leaves the newest time first, which sets the order of the
            // regular save boxes.
            saveTimes.Sort();
            saveTimes.Reverse();
        }
    }

    /// <summary>
    /// Fills a menu with save boxes. The load menu (isSave false) first lists the quick save and
    /// the three autosaves when their files exist, and the save menu starts with a new-save box.
    /// Both then list regular slots newest first. Example: regular slots 3 and 7, with nextSaveSlot
    /// at 1, raise it to 8.
    /// </summary>
    public void GenerateSaveBoxes(bool isSave, Transform _parent, MenuScreen _menu)
    {
        string saveDirectory;
        
        saveDirectory = Application.persistentDataPath + "/SavedGames/";

        if (!isSave && saveSlotTime.ContainsValue(0))
        {
            GeneratSaveBoxUI(isSave, _parent, saveDirectory, "quick", 0, "[Quick Save]");
        }

        if (!isSave)
        {
            if (saveSlotTime.ContainsValue(-1))
            {
                GeneratSaveBoxUI(isSave, _parent, saveDirectory, "auto-1", -1, "[Auto Save]");
            }
            if (saveSlotTime.ContainsValue(-2))
            {
                GeneratSaveBoxUI(isSave, _parent, saveDirectory, "auto-2", -2, "[Auto Save]");
            }
            if (saveSlotTime.ContainsValue(-3))
            {
                GeneratSaveBoxUI(isSave, _parent, saveDirectory, "auto-3", -3, "[Auto Save]");
            }
        }

        //Save New File Box Button
        if (isSave)
        {
            GameObject newPrefab = Instantiate(Resources.Load("UI-Save-Box-New")) as GameObject;
            newPrefab.transform.SetParent(_parent, false);
            NewSaveBox saveBox = newPrefab.GetComponent<NewSaveBox>();
            saveBox.Panel.color = new Color(1f, 1f, 1f, 1f);
            // The new-save button calls NewSave on the menu passed in.
            saveBox.SaveButton.onClick.AddListener(() => _menu.NewSave());
        }

        //Save game Box Buttons
        foreach (System.DateTime time in saveTimes)
        {
            // Every time in saveTimes has an entry here, because CheckSaveFiles adds to both
            // together. Quick and auto entries have slots of 0 or below and are skipped.
            int slot = saveSlotTime[time];
            if (slot > 0)
            {
                if (slot >= nextSaveSlot)
                {
                    nextSaveSlot = slot + 1;
                }
                GeneratSaveBoxUI(isSave, _parent, saveDirectory, string.Format("{0}", slot), slot, "[Regular Save]");
            }
        }
    }

    /// <summary>
    /// Builds one save box. The write time shown is the one mapped to this slot, falling back to
    /// newestSaveTime if none matches. Quick and auto boxes hide their delete button, and the label
    /// text decides which boxes those are.
    /// </summary>
    private void GeneratSaveBoxUI(bool isSave, Transform _parent, string _saveDirectory, string _slotName, int _slot, string _label)
    {
        System.DateTime newSaveTime = instance.newestSaveTime;
        foreach (KeyValuePair<System.DateTime, int> item in saveSlotTime)
        {
            if (item.Value == _slot)
            {
                newSaveTime = item.Key;
            }
        }
        GameObject newPrefab = Instantiate(Resources.Load("UI-Save-Box")) as GameObject;
        newPrefab.transform.SetParent(_parent, false);
        SaveBox saveBox = newPrefab.GetComponent<SaveBox>();
        saveBox.Panel.color = new Color(1f, 1f, 1f, 1f);
        

        saveBox.saveSlot = _slotName;
        saveBox.isSave = isSave;
        if (_label.Contains("Auto") || _label.Contains("Quick"))
        {
            saveBox.DeleteButton.interactable = false;
            saveBox.DeleteButton.gameObject.SetActive(false);
        } else
        {
            saveBox.DeleteButton.interactable = true;
            saveBox.DeleteButton.gameObject.SetActive(true);
        }

        // Opens the slot's file only to read the SaveName and SaveDate header keys that Save
        // writes. Every box gets the same SavePortrait sprite.
        Savegame saveInfo = new Savegame(new SavegameSettings("SaveGame-" + _slotName, _saveDirectory));
        
        saveBox.Portrait.sprite = CitizenSprites.instance.SavePortrait;
        saveBox.SaveNameLabel.text = saveInfo.Load<string>("SaveName");
        saveBox.GameDateLabel.text = saveInfo.Load<string>("SaveDate");
        saveBox.SaveTypeLabel.text = _label;
        saveBox.SaveGameDateLabel.text = newSaveTime.ToString();
    }
    #endregion

    #region NPC Reset on Load
    /// <summary>
    /// Calls ResetNPCOnLoad on each child of the citizen and traveller groups, skipping player
    /// characters and hired NPCs. Each child must carry a NonPlayerCharacter component.
    /// </summary>
    public void ResetNPCsOnLoad()
    {
        //Citizens
        foreach (object childCitizen in TownMap.instance.CitizensGroup.transform)
        {
            NonPlayerCharacter npc = ((Transform)childCitizen).gameObject.GetComponent<NonPlayerCharacter>();
            if (!npc.isPlayerCharacter && !npc.isHired)
            {
                npc.CharacterMove.ResetNPCOnLoad();
            }
        }
        //Travellers
        foreach (object childTraveller in TownMap.instance.TravellersGroup.transform)
        {
            NonPlayerCharacter npc = ((Transform)childTraveller).gameObject.GetComponent<NonPlayerCharacter>();
            if (!npc.isPlayerCharacter && !npc.isHired)
            {
                npc.CharacterMove.ResetNPCOnLoad();
            }
        }
    }
    #endregion

    /// <summary>
    /// Sets the portrait only when the save holds both SaveSex and SavePortrait, scanning gameData
    /// for each key first. Save stores both as strings, so they are parsed back with int.Parse.
    /// </summary>
    private void GetPortrait(Image _portrait, Savegame _saveDetails)
    {
        bool sexExists = false;
        for (int i = 0; i < _saveDetails.gameData.Count; i++)
        {
            if (_saveDetails.gameData[i].Key.Equals("SaveSex"))
            {
                sexExists = true;
            }
        }

        bool portraitExists = false;
        for (int i = 0; i < _saveDetails.gameData.Count; i++)
        {
            if (_saveDetails.gameData[i].Key.Equals("SavePortrait"))
            {
                portraitExists = true;
            }
        }

        int sex = 0;
        int portrait = 0;
        if (sexExists)
        {
            sex = int.Parse(_saveDetails.Load<string>("SaveSex"));
        }
        if (portraitExists)
        {
            portrait = int.Parse(_saveDetails.Load<string>("SavePortrait"));
        }

        if (sexExists && portraitExists)
        {
            _portrait.sprite = CitizenSprites.instance.GetPortraitVerySmall(sex, portrait);
        }
    }
    #region Reseting Saves

    /// <summary>
    /// Shifts the autosaves down one place before a new auto-1 is written: auto-3 is deleted,
    /// auto-2 becomes auto-3, and auto-1 becomes auto-2. The steps run in this order because
    /// File.Move does not replace an existing file, so each target is emptied before another file
    /// is moved onto it.
    /// </summary>
    private void OverwriteAutoSaves()
    {
        string oldSaveDirectory = Application.persistentDataPath + "/SavedGames/SaveGame-auto-3.sav";
        string middleSaveDirectory = Application.persistentDataPath + "/SavedGames/SaveGame-auto-2.sav";
        string newSaveDirectory = Application.persistentDataPath + "/SavedGames/SaveGame-auto-1.sav";
        

        //Delete old SaveGame
        if (File.Exists(oldSaveDirectory))
        {
            File.Delete(oldSaveDirectory);
        }
        
        //Move Middle to old
        if (File.Exists(middleSaveDirectory))
        {
            File.Move(middleSaveDirectory, oldSaveDirectory);
        }
        
        //move new to mid
        if (File.Exists(newSaveDirectory))
        {
            File.Move(newSaveDirectory, middleSaveDirectory);
        }
    }

    /// <summary>
    /// Renames a save left under the name "SaveGame-auto.sav" to auto-1. File.Move throws if an
    /// auto-1 file already exists.
    /// </summary>
    private void CheckIfOldAutoSave()
    {
        string autoSaveDirectory = Application.persistentDataPath + "/SavedGames/SaveGame-auto.sav";
        if (File.Exists(autoSaveDirectory))
        {
            string newAutoSaveDiretory = Application.persistentDataPath + "/SavedGames/SaveGame-auto-1.sav";
            File.Move(autoSaveDirectory, newAutoSaveDiretory);
        }
    }
    #endregion
}
