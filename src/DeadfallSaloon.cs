/*
 * Holds the game's shared state in static fields: the player, saloon, town, clock, season, road
 * and one quest chain per skill or faction. ResetReferences rebuilds all of it for a new game,
 * adding the clock, player and town as components on this object, and restores default difficulty
 * settings. The Adjust methods then apply the stress and suspicion settings by editing GameData
 * values in place, so they belong after the settings are chosen. Calling one of them again
 * compounds its effect.
 */
using UnityEngine;

public class DeadfallSaloon : MonoBehaviour
{
    public static int languageSelection = 0; //0 == english
    public static string version = "v1.3.18";


    public static DeadfallSaloon instance;

    /// <summary>
    /// The attribute of an event choice that only acknowledges: it rolls against no attribute and
    /// shows no roll.
    /// </summary>
    public const int IGNORE = -1;

    //global objects to access. the reason we can do this is because they are static so they would all point to the same thing
    public static PlayerCharacter PlayerOwner;
    public static Saloon PlayerSaloon;
    public static Town GameTown;
    public static GameTime GameTimer;
    public static Seasons GameSeason;
    public static Road GameRoad;

    public static QuestChain OutlawChain;
    public static QuestChain FirebrandChain;
    public static QuestChain BusinessChain;
    public static QuestChain PinkertonChain;
    public static QuestChain AbstractionChain;
    public static QuestChain CookingChain;
    public static QuestChain DramaChain;
    public static QuestChain GamblingChain;
    public static QuestChain FinancesChain;
    public static QuestChain LeadershipChain;
    public static QuestChain LitigiousnessChain;
    public static QuestChain MedicineChain;
    public static QuestChain MixologyChain;
    public static QuestChain MuscleChain;
    public static QuestChain SavoirFaireChain;
    public static QuestChain SeductionChain;
    public static QuestChain SneakinessChain;
    public static QuestChain TheologyChain;

    public bool isPartial;

    public bool gameStarted;

    public bool edgeScroll = true;

    public int economySetting;
    public int diseaseSetting;
    public int stressSetting;
    public int addictionSetting;
    public int suspicionSetting;
    public int townGrowthSetting;
    public static bool hideTutorials;
    public static bool announcementServed;

    public bool invertCamera;

    /// <summary>
    /// Only the first instance is kept, but unlike the audio object it is not carried across scene
    /// loads.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        isPartial = false;
    }

    /// <summary>
    /// Unity's Destroy takes effect at the end of the frame, so the old components still exist
    /// briefly next to the new ones added below. The static fields already point to the new ones by
    /// then.
    /// </summary>
    public void ResetReferences() 
    {
        gameStarted = false;

        if (PlayerOwner != null) 
        {
            Destroy(PlayerOwner);
        }
        if (GameTown != null)
        {
            Destroy(GameTown);
        }
        if (GameTimer != null)
        {
            Destroy(GameTimer);
        }
        // Text is loaded only for selection 0, so any other value leaves GameText as it was.
        if (languageSelection == 0) 
        {
            GameText.English();
        }

        // Replacing every chain with a new instance discards all quest progress from an earlier
        // game.
        OutlawChain = new QuestChain();
        FirebrandChain = new QuestChain();
        BusinessChain = new QuestChain();
        PinkertonChain = new QuestChain();
        AbstractionChain = new QuestChain();
        CookingChain = new QuestChain();
        DramaChain = new QuestChain();
        GamblingChain = new QuestChain();
        FinancesChain = new QuestChain();
        LeadershipChain = new QuestChain();
        LitigiousnessChain = new QuestChain();
        MedicineChain = new QuestChain();
        MixologyChain = new QuestChain();
        MuscleChain = new QuestChain();
        SavoirFaireChain = new QuestChain();
        SeductionChain = new QuestChain();
        SneakinessChain = new QuestChain();
        TheologyChain = new QuestChain();

        GameObject _gameObject = gameObject;
        //apply all necessary scripts
        GameTimer = _gameObject.AddComponent<GameTime>(); 
        // Season, saloon and road are plain objects, so they are replaced rather than destroyed.
        GameSeason = new Seasons();
        PlayerOwner = _gameObject.AddComponent<PlayerCharacter>();
        PlayerSaloon = new Saloon();
        GameRoad = new Road();
        GameTown = _gameObject.AddComponent<Town>();

        //default admin settings
        hideTutorials = false;
        // Settings run 0 to 2. The Adjust methods change GameData only for 0 or 2, so 1 keeps the
        // base values.
        economySetting = 1;
        diseaseSetting = 0;
        stressSetting = 1;
        addictionSetting = 0;
        suspicionSetting = 1;
        townGrowthSetting = 1;
    }

    /// <summary>
    /// Setting 0 lowers each stress increase by one and raises each decrease by one. Setting 2 does
    /// the reverse. For example, an increase of 3 becomes 2 at setting 0, and a second call would
    /// make it 1.
    /// </summary>
    public void AdjustStressSettings() 
    {
        if (stressSetting == 0)
        {
            GameData.stressIncreaseSmall--;
            GameData.stressIncreaseMedium--;
            GameData.stressIncreaseLarge--;
            GameData.stressDecreaseSmall++;
            GameData.stressDecreaseMedium++;
            GameData.stressDecreaseLarge++;
        }
        if (stressSetting == 2)
        {
            GameData.stressIncreaseSmall++;
            GameData.stressIncreaseMedium++;
            GameData.stressIncreaseLarge++;
            GameData.stressDecreaseSmall--;
            GameData.stressDecreaseMedium--;
            GameData.stressDecreaseLarge--;
        }
    }

    /// <summary>
    /// Setting 0 halves every suspicion increase and doubles the small decrease. Setting 2 does the
    /// reverse. For example, a large increase of 8 becomes 16 at setting 2. Repeated calls keep
    /// multiplying.
    /// </summary>
    public void AdjustSuspicionSettings()
    {
        if (suspicionSetting == 0)
        {
            GameData.suspicionDecreaseSmall *= 2;
            GameData.suspicionIncreaseSmall /= 2;
            GameData.suspicionIncreaseMedium /= 2;
            GameData.suspicionIncreaseLarge /= 2;
            GameData.suspicionIncreaseBodies /= 2;
        }
        if (suspicionSetting == 2)
        {
            GameData.suspicionDecreaseSmall /= 2;
            GameData.suspicionIncreaseSmall *= 2;
            GameData.suspicionIncreaseMedium *= 2;
            GameData.suspicionIncreaseLarge *= 2;
            GameData.suspicionIncreaseBodies *= 2;
        }
    }
}
