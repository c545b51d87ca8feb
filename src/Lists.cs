using System.Collections.Generic;

/// <summary>
/// The game's shared lists. SaveLoad saves and loads them in place and ClearLists starts them
/// afresh for a new or loaded game.
/// </summary>
public static class Lists
{
    static Lists()
    {
        ClearLists();
    }

    public static List<NonPlayerCharacter> Citizens;
    public static List<NonPlayerCharacter> Customers;
    public static List<NonPlayerCharacter> Travellers;
    public static List<NonPlayerCharacter> StaffAvailable;

    public static List<Business> BusinessesBuilt;
    /// <summary>
    /// Business numbers the town may still build.
    /// </summary>
    public static List<int> BusinessesAvailableToBuild;
    public static List<House> HousesBuilt;

    public static List<SaloonItem> SaloonItemsBuilt;
    /// <summary>
    /// Item numbers unlocked for building.
    /// </summary>
    public static List<int> SaloonItemsUnlockedToBuild;
    public static List<Drink> DrinksUnlocked;
    public static List<Food> FoodUnlocked;

    /// <summary>
    /// One loan each, shown at index 0 by the bank and the opium den.
    /// </summary>
    public static List<Loan> LoansAvailableBank;
    public static List<Loan> LoansAvailableOpium;

    public static List<Weapon> WeaponsForSale;
    public static List<Weapon> WeaponsPurchased;

    /// <summary>
    /// The six coping mechanisms, indexed by their type 0 to 5.
    /// </summary>
    public static List<CopingMechanism> CopingMechanisms;
    /// <summary>
    /// The light, modest and severe wound at indices 0 to 2.
    /// </summary>
    public static List<Affliction> ViolentAfflictions;
    public static List<Affliction> DiseaseAfflictions;
    /// <summary>
    /// The disease of each coping mechanism, indexed by its type 0 to 4.
    /// </summary>
    public static List<Affliction> AddictionAfflictions;

    public static List<int> EventsShown;
    public static List<int> FameTales;
    public static List<string> JournalEntries;
    /// <summary>
    /// Tutorial slides already shown.
    /// </summary>
    public static List<int> Tutorial;

    public static void ClearLists()
    {
        Citizens = new List<NonPlayerCharacter>();
        Customers = new List<NonPlayerCharacter>();
        Travellers = new List<NonPlayerCharacter>();
        StaffAvailable = new List<NonPlayerCharacter>();
        BusinessesBuilt = new List<Business>();
        BusinessesAvailableToBuild = new List<int>();
        HousesBuilt = new List<House>();
        SaloonItemsBuilt = new List<SaloonItem>();
        SaloonItemsUnlockedToBuild = new List<int>();
        DrinksUnlocked = new List<Drink>();
        FoodUnlocked = new List<Food>();
        LoansAvailableBank = new List<Loan> { new Loan() };
        LoansAvailableOpium = new List<Loan> { new Loan() };
        WeaponsForSale = new List<Weapon>();
        WeaponsPurchased = new List<Weapon>();
        EventsShown = new List<int>();
        FameTales = new List<int>();
        JournalEntries = new List<string>();
        Tutorial = new List<int>();

        CopingMechanisms = new List<CopingMechanism>();
        for (int i = 0; i <= 5; i++)
        {
            CopingMechanisms.Add(new CopingMechanism(i));
        }

        ViolentAfflictions = new List<Affliction>();
        for (int i = 0; i <= 2; i++)
        {
            ViolentAfflictions.Add(new Affliction(i));
        }

        DiseaseAfflictions = new List<Affliction>();
        for (int i = 10; i <= 22; i++)
        {
            DiseaseAfflictions.Add(new Affliction(i));
        }

        AddictionAfflictions = new List<Affliction>();
        for (int i = 30; i <= 34; i++)
        {
            AddictionAfflictions.Add(new Affliction(i));
        }
    }
}
