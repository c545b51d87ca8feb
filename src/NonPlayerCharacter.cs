/*
 * Holds the state of a non-player townsperson on top of Citizen and applies the results of the
 * player's social actions, customer visits and staff employment to it. A new person goes through
 * InitializeNPC and, if it is to be hireable, RollStaff. A visit runs SetCustomerType and
 * SetCustomerTime, then CheckEnterBlurb, CheckIfMenuAvailable and repeated CountdownCustomerHours
 * until LeaveSaloon. Interaction methods such as Regale, Blackmail or Murder take a success flag,
 * change opinonOfPlayer through IncreaseOpinion or LowerOpinion, log through AddPastInteraction
 * and append result lines to EventScreen.instance.DescriptionLabel. Shared state lives in static
 * Lists collections, and households are the NPCs that share a houseNumber. SaveNPC and LoadNPC
 * persist everything as one delimited string whose field order must match on both sides.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using System.Linq;
using TMPro;
using UnityEngine.SceneManagement;

/// <summary>
/// Relationship, addiction, staff and customer fields follow. Most are hidden from the Inspector
/// and are filled at runtime or from a save.
/// </summary>
public class NonPlayerCharacter : Citizen
{
    //Opinions and Relations
    [HideInInspector]
    public int opinonOfPlayer;
    [HideInInspector]
    public int compatibilityWithPlayer;

    public bool isTraveller;
    [HideInInspector]
    public bool isStaff;
    [HideInInspector]
    public bool isImport;
    public bool isSpouse;
    [HideInInspector]
    public int staffOccupation;
    [HideInInspector]
    public int staffSkill;
    [HideInInspector]
    public int staffSkillMax;
    [HideInInspector]
    public float staffImportCost;
    [HideInInspector]
    public int hoursToNextLevel;
    [HideInInspector]
    public bool isHired;
    [HideInInspector]
    public int preferredDrink;
    [HideInInspector]
    public int preferredFood;
    [HideInInspector]
    public int houseNumber = -1;
    [HideInInspector]
    public List<string> PastInteractions = new List<string>();

    [Header ("Addiction")]
    public bool isAlcoholAddict;
    public bool isOpiumAddict;
    public bool isFoodAddict;
    public bool isSexAddict;
    public bool isGamblingAddict;

    [HideInInspector]
    public bool foodAvailable;
    [HideInInspector]
    public bool drinkAvailable;
    [HideInInspector]
    public int isFullCountdown;
    [HideInInspector]
    public bool hasConsumedOther;
    [HideInInspector]
    public bool hasClaim;
    [HideInInspector]
    public bool hasDirt;
    [HideInInspector]
    public bool canPropose;
    [HideInInspector]
    public bool hasBeenRobbed;
    [HideInInspector]
    public int interactionCooldown;
    [HideInInspector]
    public int destinationBusinessNumber;

    [HideInInspector]
    public int abstractionBonus;
    [HideInInspector]
    public int cookingBonus;
    [HideInInspector]
    public int dramaBonus;
    [HideInInspector]
    public int gamblingBonus;
    [HideInInspector]
    public int financesBonus;
    [HideInInspector]
    public int leadershipBonus;
    [HideInInspector]
    public int litigiousnessBonus;
    [HideInInspector]
    public int medicineBonus;
    [HideInInspector]
    public int mixologyBonus;
    [HideInInspector]
    public int muscleBonus;
    [HideInInspector]
    public int savoirFaireBonus;
    [HideInInspector]
    public int seductionBonus;
    [HideInInspector]
    public int sneakinessBonus;
    [HideInInspector]
    public int theologyBonus;
    [HideInInspector]
    public float cash;

    [Header("Customer Info")]
    //Customer info
    public int whenToComeInSaloon;
    /// <summary>
    /// -1 means no stay is being counted. StartCountdown sets it to 15..24, and
    /// CountdownCustomerHours sends a non-spouse out when it falls back to -1.
    /// </summary>
    public int customerHourCountdown;
    public SaloonTargetActivity DesiredActivity;
    /// <summary>
    /// Stored form of DesiredActivity. LoadNPC casts it back into DesiredActivity.
    /// </summary>
    [HideInInspector]
    public int desiredActivityInt;
    public Drink DrinkSelected;
    public Food FoodSelected;
    [HideInInspector]
    public string currentActivity;
    [Header("Horse Attached")]
    public Horse HorseAttached;
    [Header("Audio")]
    public CitizenDrinkingSound DrinkingSound;
    public CitizenEatingSound EatingSound;
    public bool orderedFood;
    public bool orderedDrink;
    public bool beenServed;
    [HideInInspector]
    public CharacterMovement CharacterMove;
    [Header("Sitting Node Number")]
    public long sittingNodeNumber = -1;
    [Header("Customer Node Number")]
    public long customerNodeNumber = -1;

    /// <summary>
    /// Caches CharacterMovement if none was assigned, because most methods here act through
    /// CharacterMove. It then rolls bouncerType as 0 or 1, since the int Random.Range leaves out
    /// its upper bound.
    /// </summary>
    void Awake()
    {
        if (CharacterMove == null)
        {
            CharacterMove = GetComponent<CharacterMovement>();
        }
        bouncerType = Random.Range(0, 2);

        // Only a debug log. isHired and staffOccupation are whatever the component carries at
        // Awake.
        if (isHired == true && staffOccupation == (int)MercType.Bouncer)
        {
            Debug.Log(GetFullName() + " " + bouncerType);
        }

        
    }

    // Update is called once per frame
    void Update()
    {
      
    }
    /// <summary>
    /// Fills in a fresh random townsperson. Every Random.Range here uses int bounds, so the upper
    /// bound is left out: age is 20..69. businessOwned of -1 means no business is owned.
    /// </summary>
    public void InitializeNPC(bool _traveller)
    {
        isTraveller = _traveller;
        citizenGivenName = NameGenerator.MaleNames();
        citizenSurname = NameGenerator.Surnames();
        age = Random.Range(20, 70);
        SetSex(Random.Range(0, 2));
        SetBirthday();
        SetPortrait();
        businessOwned = -1;

        // With diseaseSetting 0, opinion spans -60..59 and cannot start in the nemesis band. Any
        // other setting allows -90..59, so a new NPC can begin at -80 or below.
        if (DeadfallSaloon.instance.diseaseSetting == 0)
        {
            opinonOfPlayer = Random.Range(-60, 60);
        }
        else
        {
            opinonOfPlayer = Random.Range(-90, 60);
        }

        //Make sure opinion is not too negative towards player
        if (DeadfallSaloon.instance.diseaseSetting == 0)
        {
            RerollNemesis();
        }

        SetUpCompatitibility();
        RollBonusMarriageStats();

        AddRandomWeapon();

        // The int overload is used, so cash is a whole number from 100 to 599 held in a float.
        cash = Random.Range(100, 600);
    }
    /// <summary>
    /// Uniform over 0..100 inclusive, because the upper bound 101 is left out.
    /// </summary>
    public void SetUpCompatitibility()
    {
        compatibilityWithPlayer = Random.Range(0, 101);
    }
    /// <summary>
    /// Adds the quest increase and clamps to 0..100. For example, 95 plus an increase of 10 ends at
    /// 100.
    /// </summary>
    public void IncreaseCompatibility()
    {
        compatibilityWithPlayer += GameData.compatibilityQuestIncrease;
        compatibilityWithPlayer = Mathf.Clamp(compatibilityWithPlayer, 0, 100);

    }
    /// <summary>
    /// Picks 1..4 distinct attribute indices from 0..13 and gives each a bonus through
    /// AdjustAttributeAmount. The while loop rerolls any index already taken, so no attribute is
    /// set twice. With at most 4 of 14 taken, a free index always exists. Bonuses that are not
    /// picked keep their current value, which is 0 on a fresh NPC.
    /// </summary>
    public void RollBonusMarriageStats()
    {
        int numberToRoll = Random.Range(1, 5);

        List<int> rolledNumbers = new List<int>();

        for (int i = 0; i < numberToRoll; i++)
        {
            int rolledNumber = Random.Range(0, 14);

            while(rolledNumbers.Contains(rolledNumber))
            {
                
                rolledNumber = Random.Range(0, 14);
            }

            rolledNumbers.Add(rolledNumber);

            AdjustAttributeAmount(rolledNumber);
        } 
    }

    /// <summary>
    /// Maps index 0..13 to one bonus field, in the same order the tooltip lists them, and sets it
    /// to 5..19 because the upper bound 20 is left out. Any other index changes nothing.
    /// </summary>
    public void AdjustAttributeAmount(int _input)
    {
        int minAmount = 5;
        int maxAmount = 20;

        
        switch (_input)
        {
            case 0:
                abstractionBonus = Random.Range(minAmount, maxAmount);

                break;
            case 1:
                cookingBonus = Random.Range(minAmount, maxAmount);

                break;
            case 2:
                dramaBonus = Random.Range(minAmount, maxAmount);
                break;
            case 3:
                gamblingBonus = Random.Range(minAmount, maxAmount);
                break;
            case 4:
                financesBonus = Random.Range(minAmount, maxAmount);
                break;
            case 5:
                leadershipBonus = Random.Range(minAmount, maxAmount);
                break;
            case 6:
                litigiousnessBonus = Random.Range(minAmount, maxAmount);
                break;
            case 7:
                medicineBonus = Random.Range(minAmount, maxAmount);
                break;
            case 8:
                mixologyBonus = Random.Range(minAmount, maxAmount);
                break;
            case 9:
                muscleBonus = Random.Range(minAmount, maxAmount);
                break;
            case 10:
                savoirFaireBonus = Random.Range(minAmount, maxAmount);
                break;
            case 11:
                seductionBonus = Random.Range(minAmount, maxAmount);
                break;
            case 12:
                sneakinessBonus = Random.Range(minAmount, maxAmount);
                break;
            case 13:
                theologyBonus = Random.Range(minAmount, maxAmount);
                break;

        }
    }

    /// <summary>
    /// Builds tooltip text for every nonzero bonus. The text opens with a bullet, and each bonus
    /// adds its line followed by the next bullet, so the closing sentence lands after the last
    /// bullet. For example, only cookingBonus 12 gives the header, a cooking (12) line, then the
    /// closing line. With no bonuses, the closing sentence sits under the first bullet.
    /// </summary>
    public string GenerateMarriageStatTooltip()
    {
        string finalString = "\n\nAttributes \n• ";

        if (abstractionBonus != 0)
        {
            finalString += GameText.abstraction + " (<color=#79b0cf>" + abstractionBonus.ToString() + "</color>) \n• ";
        }

        if (cookingBonus != 0)
        {
            finalString += GameText.cooking + " (<color=#79b0cf>" + cookingBonus.ToString() + "</color>) \n• ";
        }

        if (dramaBonus != 0)
        {
            finalString += GameText.drama + " (<color=#79b0cf>" + dramaBonus.ToString() + "</color>) \n• ";
        }

        if (gamblingBonus != 0)
        {
            finalString += GameText.gambling + " (<color=#79b0cf>" + gamblingBonus.ToString() + "</color>) \n• ";
        }

        if (financesBonus != 0)
        {
            finalString += GameText.finances + " (<color=#79b0cf>" + financesBonus.ToString() + "</color>) \n• ";
        }

        if (leadershipBonus != 0)
        {
            finalString += GameText.leadership + " (<color=#79b0cf>" + leadershipBonus.ToString() + "</color>) \n• ";
        }

        if (litigiousnessBonus != 0)
        {
            finalString += GameText.litigiousness + " (<color=#79b0cf>" + litigiousnessBonus.ToString() + "</color>) \n• ";
        }

        if (medicineBonus != 0)
        {
            finalString += GameText.medicine + " (<color=#79b0cf>" + medicineBonus.ToString() + "</color>) \n• ";
        }

        if (mixologyBonus != 0)
        {
            finalString += GameText.mixology + " (<color=#79b0cf>" + mixologyBonus.ToString() + "</color>) \n• ";
        }

        if (muscleBonus != 0)
        {
            finalString += GameText.muscle + " (<color=#79b0cf>" + muscleBonus.ToString() + "</color>) \n• ";
        }

        if (savoirFaireBonus != 0)
        {
            finalString += GameText.savoirFaire + " (<color=#79b0cf>" + savoirFaireBonus.ToString() + "</color>) \n• ";
        }

        if (seductionBonus != 0)
        {
            finalString += GameText.seduction + " (<color=#79b0cf>" + seductionBonus.ToString() + "</color>) \n• ";
        }

        if (sneakinessBonus != 0)
        {
            finalString += GameText.sneakiness + " (<color=#79b0cf>" + sneakinessBonus.ToString() + "</color>) \n• ";
        }

        if (theologyBonus != 0)
        {
            // Theology comes last, and its trailing bullet has no space before the closing
            // sentence.
            finalString += GameText.theology + " (<color=#79b0cf>" + theologyBonus.ToString() + "</color>) \n•";
        }


        finalString += "Added To Your Attributes With Successful <color=#79b0cf>Marriage Proposal</color>";

        return finalString;
    }
    /// <summary>
    /// Success raises opinion and the player's fame and unlocks an achievement. Failure costs the
    /// small opinion penalty. Both outcomes are logged.
    /// </summary>
    public void Regale(bool _success)
    {
        if (_success == true)
        {
            IncreaseOpinion(GameData.increaseRegale);
            DeadfallSaloon.PlayerOwner.IncreaseFame(GameData.fameIncreaseEvent);
            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>regaling</color> " + GetFullName() + " with a legendary tale.");
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_19");
        }
        else
        {
            LowerOpinion(GameData.decreaseActionSmall);
            AddPastInteraction("<color=#D0C294>Failed</color> in <color=#79b0cf>regaling</color> " + GetFullName() + " with a legendary tale.");
        }
    }

    /// <summary>
    /// Success raises this NPC's opinion and, only when the NPC is not hired, the household's.
    /// _paid matters only on success: befriendCost is then taken from the saloon, and a cost line
    /// is appended to the event description.
    /// </summary>
    public void Befriend(bool _success, bool _paid)
    {
        if (_success == true)
        {
            IncreaseOpinion(GameData.increaseBefriend);

            if (isHired == false)
            {
                IncreasePersonOpinionOfFamily(GameData.increaseBefriendFamily);
            }
            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>befriending</color> " + GetFullName() + ".");
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_11");

            if (_paid == true)
            {
                DeadfallSaloon.PlayerSaloon.DecreaseCashOther(GameData.befriendCost);
                TextMeshProUGUI EventLabel = EventScreen.instance.DescriptionLabel;
                EventLabel.text = EventLabel.text + "\nYour lost (<color=#D0C294>$" + GameData.befriendCost.ToString() + "</color>) befriending " + GetFullName() + ". Hope It Was Worth It.";
            }
        }
        else
        {
            AddPastInteraction("<color=#D0C294>Failed</color> in <color=#79b0cf>befriending</color> " + GetFullName() + ".");
        }
    }

    /// <summary>
    /// Success also lowers the player's stress and sets canPropose, which enables Propose. Whatever
    /// the outcome, if the player already has a spouse, that spouse loses the cheating penalty in
    /// opinion.
    /// </summary>
    public void Romance(bool _success)
    {
        if (_success == true)
        {
            IncreaseOpinion(GameData.increaseRomance);
            DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressDecreaseRomance);
            canPropose = true;

            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>romancing</color> " + GetFullName() + ".");
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_16");

        }
        else
        {
            LowerOpinion(GameData.decreaseActionSmall);
            AddPastInteraction("<color=#D0C294>Failed</color> in <color=#79b0cf>romancing</color> " + GetFullName() + ".");
        }

        if (DeadfallSaloon.PlayerOwner.GetSpouse() != null)
        {
            DeadfallSaloon.PlayerOwner.GetSpouse().LowerOpinion(GameData.decreaseCheatOnSpouse);
        }
    }

    /// <summary>
    /// Success makes this NPC the spouse and clears the stay countdown and activity flags so they
    /// stop acting as a paying customer. With isSpouse set, SetCustomerType returns early and
    /// CountdownCustomerHours no longer sends them out. Failure costs the small penalty and writes
    /// a proposal journal entry.
    /// </summary>
    public void Propose(bool _success)
    {
        if (_success == true)
        {
            IncreaseOpinion(GameData.increasePropose);

            if (isHired == false)
            {
                IncreasePersonOpinionOfFamily(GameData.increaseProposeFamily);
            }

            DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressDecreasePropose);

            isSpouse = true;

            canPropose = false;

            customerHourCountdown = -1;
            isSitting = false;
            isDrinking = false;
            isSexing = false;
            isGambling = false;
            isGamblingSitting = false;
            isGamblingStanding = false;

            CharacterMove.SpeechBlurb(BlurbType.ProposedSuccess);

            AddPastInteraction(GetFullName() + " <color=#D0C294>accepted</color> in  your <color=#79b0cf>proposal</color> for marriage.");
            Journal.AddToJournal(JournalType.Married, GetFullName());

            // The surname changes only after the interaction and journal entries are written, so
            // those entries use the previous full name.
            citizenSurname = DeadfallSaloon.PlayerOwner.citizenSurname;

            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_17");
        }
        else
        {
            LowerOpinion(GameData.decreaseActionSmall);
            AddPastInteraction(GetFullName() + " <color=#D0C294>rejected</color> your <color=#79b0cf>proposal</color> for marriage.");
            Journal.AddToJournal(JournalType.Proposed, GetFullName());
        }
    }

    /// <summary>
    /// On success, _eventAttribute picks the addiction: 0, 5, 8 and 10 give alcohol; 1, 2 and 9
    /// food; 3 and 13 gambling; 4, 7 and 12 opium; 6 and 11 sex. Each value 0..13 appears in
    /// exactly one switch, so exactly one addiction is set. For example, 8 sets isAlcoholAddict and
    /// appends the Alcohol Addict line. Other values set none but still unlock the achievement.
    /// </summary>
    public void Entice(bool _success, int _eventAttribute)
    {
        if (_success == true)
        {
            switch (_eventAttribute)
            {
                case 0:
                case 5:
                case 8:
                case 10:


                    isAlcoholAddict = true;

                    TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " (<color=#79b0cf>Alcohol Addict</color>)";
                    AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>enticing</color> " + GetFullName() + " to become an alcoholic.");
                    break;
            }

            switch (_eventAttribute)
            {
                case 1:
                case 2:
                case 9:

                    isFoodAddict = true;

                    TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " (<color=#79b0cf>Food Addict</color>)";
                    AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>enticing</color> " + GetFullName() + " to become a food addict.");
                    break;
            }
            
            switch (_eventAttribute)
            {
                case 3:
                case 13:

                    isGamblingAddict = true;

                    TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " (<color=#79b0cf>Gambling Addict</color>)";
                    AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>enticing</color> " + GetFullName() + " to become a gambling addict.");
                    break;
            }

            switch (_eventAttribute)
            {
                case 4:
                case 7:
                case 12:


                    isOpiumAddict = true;

                    TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " (<color=#79b0cf>Opium Addict</color>)";
                    AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>enticing</color> " + GetFullName() + " to become an opium addict.");
                    break;
            }

            switch (_eventAttribute)
            {
                case 6:
                case 11:
    

                    isSexAddict = true;

                    TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " (<color=#79b0cf>Sex Addict</color>)";
                    AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>enticing</color> " + GetFullName() + " to become a sex addict.");
                    break;
            }
            

            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_10");
        }
        else
        {
            LowerOpinion(GameData.decreaseActionSmall);
            AddPastInteraction("<color=#D0C294>Failed</color> in <color=#79b0cf>enticing</color> " + GetFullName() + ".");
        }
    }

    /// <summary>
    /// Success sets hasDirt, which a later Blackmail uses up. Failure costs the medium opinion
    /// penalty.
    /// </summary>
    public void Investigate(bool _success)
    {
        if (_success == true)
        {
            hasDirt = true;

            TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
            DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " (<color=#79b0cf>Dirt Discovered</color>)";
            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>investigating</color> " + GetFullName() + " and digging up dirt.");
        }
        else
        {
            LowerOpinion(GameData.decreaseActionMedium);
            AddPastInteraction("<color=#D0C294>Failed</color> in <color=#79b0cf>investigating</color> " + GetFullName() + ".");
        }
    }

    /// <summary>
    /// Success moves all of this NPC's cash to the saloon. The event line is built before cash is
    /// zeroed, so both sides show the amount, formatted with n0 thousands separators (1234 shows as
    /// 1,234 under an English culture). The household loses opinion on both outcomes.
    /// </summary>
    public void Sue(bool _success)
    {
        if (_success == true)
        {
            hasClaim = false;
            LowerOpinion(GameData.decreaseSueSucceed);
            LowerOpinionOfFamily(GameData.decreaseAttemptedSueFamily);
            DeadfallSaloon.PlayerSaloon.IncreaseCashOther(cash);

            TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
            DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " ($-<color=#79b0cf>" + cash.ToString("n0") + "</color>)\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " ($+<color=#79b0cf>" + cash.ToString("n0") + "</color>)";

            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>suing</color> " + GetFullName() + ".");
            cash = 0;

            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_13");
        }
        else
        {
            LowerOpinion(GameData.decreaseActionMedium);
            LowerOpinionOfFamily(GameData.decreaseAttemptedSueFamily);
            AddPastInteraction("<color=#D0C294>Failed</color> in <color=#79b0cf>suing</color> " + GetFullName() + ".");
        }
    }

    /// <summary>
    /// Success uses up hasDirt and grants the reward chosen by _eventAttribute, then always costs
    /// decreaseBlackmailSucceed in opinion. Failure costs the medium penalty. Values outside 0..13
    /// grant nothing but still apply the opinion change and unlock the achievement.
    /// </summary>
    public void Blackmail(bool _success, int _eventAttribute)
    {
        if (_success == true)
        {
            float cashCalc;

            hasDirt = false;

            switch (_eventAttribute)
            {
                case 0:

                    ResearchTree.instance.CheckResearchBlackmail();
                    break;
                case 1:
                    DeadfallSaloon.PlayerSaloon.DetermineFoodBlackmail();
                    break;
                case 2:
                    
                    // Cases 2 and 6 behave the same. The label reports either an unchanged zero or
                    // the decrease, and AdjustSuspicion is called either way.
                    if (DeadfallSaloon.PlayerOwner.suspicion == 0)
                    {
                        TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                        DescriptionLabel.text = DescriptionLabel.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Town <color=#79b0cf>Suspicion</color> Already (<color=#79b0cf>0</color>)";
                    }
                    else
                    {
                        TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                        DescriptionLabel.text = DescriptionLabel.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Town <color=#79b0cf>Suspicion</color> (<color=#79b0cf>-" + GameData.suspicionDecreaseSmall.ToString() + "</color>)";
                    }
                    DeadfallSaloon.PlayerOwner.AdjustSuspicion(-GameData.suspicionDecreaseSmall);
                    break;
                case 3:
                    // Weapon type 1..6, added to the purchased weapons list and named in the event
                    // text.
                    Weapon weapon = new Weapon(Random.Range(1, 7));

                    Lists.WeaponsPurchased.Add(weapon);

                    TextMeshProUGUI DescriptionLabel2 = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel2.text = DescriptionLabel2.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Gained (<color=#79b0cf>" + weapon.GetWeaponName() + "</color>)";

                    break;
                case 4:
                    // Half the cash moves to the saloon. For example, 300 leaves the NPC with 150
                    // and credits 150.
                    cashCalc = cash / 2;

                    cash = cash - cashCalc;


                    DeadfallSaloon.PlayerSaloon.IncreaseCashOther(cashCalc);

                    TextMeshProUGUI DescriptionLabel3 = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel3.text = DescriptionLabel3.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " ($<color=#79b0cf>" + cashCalc.ToString() + "</color>)";
                    break;
                case 5:

                    DeadfallSaloon.PlayerSaloon.LevelStaffBlackmail();

                    TextMeshProUGUI DescriptionLabel4 = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel4.text = DescriptionLabel4.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Available Staff Level (<color=#79b0cf>+1</color>)";


                    break;
                case 6:
                    if (DeadfallSaloon.PlayerOwner.suspicion == 0)
                    {
                        TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                        DescriptionLabel.text = DescriptionLabel.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Town <color=#79b0cf>Suspicion</color> Already (<color=#79b0cf>0</color>)";
                    }
                    else
                    {
                        TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
                        DescriptionLabel.text = DescriptionLabel.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Town <color=#79b0cf>Suspicion</color> (<color=#79b0cf>-" + GameData.suspicionDecreaseSmall.ToString() + "</color>)";
                    }
                    DeadfallSaloon.PlayerOwner.AdjustSuspicion(-GameData.suspicionDecreaseSmall);
                    break;
                case 7:
                    DeadfallSaloon.PlayerOwner.HealAddictionInstantly();
                    break;
                case 8:
                    DeadfallSaloon.PlayerSaloon.DetermineAlcoholBlackmail();
                    break;
                case 9:
                    DeadfallSaloon.GameRoad.RestoreRoadFromBlackmail();
                    break;
                case 10:
                    // Raises the opinion of every citizen, this NPC included, before the blackmail
                    // penalty below is applied to this NPC.
                    foreach (NonPlayerCharacter npc in Lists.Citizens)
                    {
                        npc.IncreaseOpinion(GameData.increaseBlackmail);
                    }

                    TextMeshProUGUI DescriptionLabel5 = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel5.text = DescriptionLabel5.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Town Opinion (<color=#79b0cf>+" + GameData.increaseBlackmail.ToString() + "</color>)";
                    break;
                case 11:

                    // Cases 11 and 13 give the same stress relief, journal entry and label line.
                    DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressDecreaseBlackmail);
                    Journal.AddToJournal(JournalType.StressBlackmail, GetFullName());

                    TextMeshProUGUI DescriptionLabel6 = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel6.text = DescriptionLabel6.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Stress (<color=#79b0cf>-" + GameData.stressDecreaseBlackmail.ToString() + "</color>)";

                    break;
                case 12:

                    DeadfallSaloon.GameTown.RobberyFromBlackmail();

                    break;
                case 13:
                    DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressDecreaseBlackmail);
                    Journal.AddToJournal(JournalType.StressBlackmail, GetFullName());

                    TextMeshProUGUI DescriptionLabel7 = EventScreen.instance.DescriptionLabel;
                    DescriptionLabel7.text = DescriptionLabel7.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Stress (<color=#79b0cf>-" + GameData.stressDecreaseBlackmail.ToString() + "</color>)";
                    break;
            }

            LowerOpinion(GameData.decreaseBlackmailSucceed);
            AddPastInteraction("Successfully <color=#79b0cf>blackmailed</color> " + GetFullName() + ".");

            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_14");
        }
        else
        {
            LowerOpinion(GameData.decreaseActionMedium);
            AddPastInteraction("Unsuccessfully <color=#79b0cf>blackmailed</color> " + GetFullName() + ".");
        }
    }


    /// <summary>
    /// The household loses opinion only when the threat fails. Success costs only this NPC's
    /// opinion.
    /// </summary>
    public void Threaten(bool _success)
    {
        if (_success == true)
        {
            LowerOpinion(GameData.decreaseThreatSucceed);
            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>threatening</color> " + GetFullName() + ".");
        }
        else
        {
            LowerOpinion(GameData.decreaseActionMedium);
            LowerOpinionOfFamily(GameData.decreaseAttemptedThreatFamily);
            AddPastInteraction("<color=#D0C294>Failed</color> at  <color=#79b0cf>threatening</color> " + GetFullName() + ".");
        }
    }

    /// <summary>
    /// Success moves GetSuspicionTransferAmount worth of suspicion from the player to this NPC,
    /// lowering the player first. Failure also costs household opinion.
    /// </summary>
    public void Blame(bool _success)
    {
        if (_success == true)
        {
            LowerOpinion(GameData.decreaseBlameSucceed);

            DeadfallSaloon.PlayerOwner.AdjustSuspicion(-DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount());
            AdjustSuspicion(DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount());

            TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
            DescriptionLabel.text = DescriptionLabel.text + "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + "</color> Town <color=#79b0cf>Suspicion</color> </color>(<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount().ToString() + "</color>) \n<color=#D0C294>" + GetFullName() + " </color> Town <color=#79b0cf>Suspicion</color> (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount().ToString() + "</color>)";
            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>blaming</color> " + GetFullName() + ".");
        }
        else
        {
            LowerOpinion(GameData.decreaseActionMedium);
            LowerOpinionOfFamily(GameData.decreaseAttemptedBlameFamily);
            AddPastInteraction("<color=#D0C294>Failed</color> at <color=#79b0cf>blaming</color> " + GetFullName() + ".");
        }
    }

    /// <summary>
    /// Success raises the player's suspicion by the medium amount and credits a quarter of this
    /// NPC's cash to the saloon, so cash of 400 credits 100. This NPC and the household both take
    /// the robbery penalty, and hasBeenRobbed records the theft.
    /// </summary>
    public void Rob(bool _success)
    {
        if (_success == true)
        {


            DeadfallSaloon.PlayerOwner.AdjustSuspicion(GameData.suspicionIncreaseMedium);

            float finalSuspicionCalc = DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseMedium);

            // When any built business has number 33, the suspicion figure shown in the event text
            // is doubled.
            int sheriffCheck = Lists.BusinessesBuilt.Count(element => element.businessNumber == 33);

            if (sheriffCheck != 0)
            {
                finalSuspicionCalc = finalSuspicionCalc * 2;
            }

            DeadfallSaloon.PlayerSaloon.IncreaseCashOther(cash / 4);

            LowerOpinion(GameData.decreaseRobSucceed);
            LowerOpinionOfFamily(GameData.decreaseRobSucceed);


            hasBeenRobbed = true;

            TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
            DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " ($<color=#79b0cf>-" + (cash / 4).ToString("F2") + "</color>)\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " ($<color=#79b0cf>+" + (cash / 4).ToString("F2") + "</color>)\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Town <color=#79b0cf>Suspicion</color> (+<color=#79b0cf>" + finalSuspicionCalc.ToString() + "</color>)";

            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>robbing</color> " + GetFullName() + ".");
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_18");
        }
        else
        {
            // Failure applies decreaseAttemptedRobberyFamily to this NPC as well as to the
            // household.
            LowerOpinion(GameData.decreaseAttemptedRobberyFamily);
            LowerOpinionOfFamily(GameData.decreaseAttemptedRobberyFamily);
            AddPastInteraction("<color=#D0C294>Failed</color> at <color=#79b0cf>robbing</color> " + GetFullName() + ".");
        }
    }

    /// <summary>
    /// Success leaves this NPC's opinion alone, lowers the household's, logs, plays gunfire and
    /// removes the NPC through Kill. Failure injures the player through EventConsequences.AddInjury
    /// and lowers both this NPC's and the household's opinion.
    /// </summary>
    public void Duel(bool _success)
    {
        if (_success == true)
        {
            Debug.Log("Duel");

            LowerOpinionOfFamily(GameData.decreaseSuccessfulDuelFamily);
            AddPastInteraction("<color=#D0C294>Succeeded</color> in <color=#79b0cf>dueling</color> " + GetFullName() + ".");

            GunSounds.instance.PlayGunSounds();
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_15");
            Kill();
        }
        else
        {
            EventConsequences.AddInjury();
            LowerOpinion(GameData.decreaseActionMedium);
            LowerOpinionOfFamily(GameData.decreaseFailedDuelFamily);
            AddPastInteraction("<color=#D0C294>Failed</color> in <color=#79b0cf>dueling</color> " + GetFullName() + ".");
        }
    }

    public void Murder(bool _success)
    {
        if (_success == true)
        {
            // The suspicion figure for the label is worked out before the raw amount is applied to
            // the player.
            float finalSuspicionCalc = DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseLarge);

            DeadfallSaloon.PlayerOwner.AdjustSuspicion(GameData.suspicionIncreaseLarge);

            // Each successful murder adds one body to the saloon's disposal count, which the next
            // label line reports.
            DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal = DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal + 1;

            TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
            DescriptionLabel.text = DescriptionLabel.text + "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " Town <color=#79b0cf>Suspicion</color> (<color=#79b0cf>+" + finalSuspicionCalc.ToString() + "</color>)";

            TextMeshProUGUI DescriptionLabel2 = EventScreen.instance.DescriptionLabel;
            DescriptionLabel2.text = DescriptionLabel2.text + "\n<color=#79b0cf>Bodies</color> Requiring Disposal (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal.ToString() + "</color>)";

            AddPastInteraction("<color=#D0C294>Succeeding</color> in <color=#79b0cf>murdering</color> " + GetFullName() + ".");

            // Unity defers Destroy to the end of the frame, so GetFullName still works for the
            // journal entry written after Kill.
            Kill();

            Journal.AddToJournal(JournalType.Murdered, GetFullName());

            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_12");
        }
        else
        {
            // A failed murder sets opinion straight to -100, bypassing LowerOpinion, its label
            // text and its achievement checks.
            opinonOfPlayer = -100;

            LowerOpinionOfFamily(GameData.decreaseAttemptedMurderFamily);
            AddPastInteraction("<color=#D0C294>Failed</color> in <color=#79b0cf>murdering</color> " + GetFullName() + ".");
        }
    }

    /// <summary>
    /// Success costs the small divorce penalty. Failure costs the large one, and also hits the
    /// household unless the spouse was on staff. Both outcomes end the marriage, take the NPC out
    /// of the saloon and free their customer node.
    /// </summary>
    public void Divorce(bool _success)
    {
        if (_success == true)
        {
            LowerOpinion(GameData.decreaseDivorceSmall);
            TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
            DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " (<color=#79b0cf>Divorced</color>)";
            AddPastInteraction("<color=#79b0cf>Divorced</color> (amicable) " + GetFullName() + ".");
        }
        else
        {
            LowerOpinion(GameData.decreaseDivorceLarge);

            if (isHired == false)
            {
                LowerOpinionOfFamily(GameData.decreaseDivorceLarge);
            }

            TextMeshProUGUI DescriptionLabel = EventScreen.instance.DescriptionLabel;
            DescriptionLabel.text = DescriptionLabel.text + "\n" + GetFullName() + " (<color=#79b0cf>Divorced</color>)";
            AddPastInteraction("<color=#79b0cf>Divorced</color> (messy) " + GetFullName() + ".");
        }

        // isSpouse is cleared before Fire, so Fire takes the non-spouse path. The NPC exits the
        // saloon and, unless imported, the firing penalties apply on top of the divorce ones.
        isSpouse = false;

        if (isHired)
        {
            Fire();
        }
        else
        {
            // A spouse who was not on staff gets a forced exit with the divorce reason.
            CharacterMove.ExitSaloon(true, LeaveReason.Divorce);
        }

        if (CharacterMove.CustomerNodeAssigned != null)
        {
            CharacterMove.CustomerNodeAssigned.isOccupied = false;
            CharacterMove.CustomerNodeAssigned = null;
        }

        Journal.AddToJournal(JournalType.Divorced, GetFullName());

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_20");
    }

    /// <summary>
    /// The action label shows the requested amount even when clamping cuts it short. For example,
    /// 95 plus 10 shows +10 but stores 100.
    /// </summary>
    public void IncreaseOpinion(int _amount)
    {
        opinonOfPlayer = opinonOfPlayer + _amount;

        ActionTextFinder.ActionLabelFinder(this, "\n\nOpinion (<color=#79b0cf>+" + _amount.ToString() + "</color>)");

        opinonOfPlayer = Mathf.Clamp(opinonOfPlayer, -100, 100);


        ScreenControllerGame.instance.ActivateTutorialSlide(28, GetFullName());
    }

    /// <summary>
    /// Achievement checks run after clamping. The check at 80 or above can fire here because a
    /// small decrease can leave opinion high.
    /// </summary>
    public void LowerOpinion(int _amount)
    {
        opinonOfPlayer = opinonOfPlayer - _amount;

        ActionTextFinder.ActionLabelFinder(this, "\n\nOpinion (<color=#79b0cf>-" + _amount.ToString() + "</color>)");

        opinonOfPlayer = Mathf.Clamp(opinonOfPlayer, -100, 100);

        if (opinonOfPlayer <= -80)
        {
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_25");
        }

        if (opinonOfPlayer >= 80)
        {
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_26");
        }
    }

    /// <summary>
    /// Raises the opinion of every other citizen with the same houseNumber and lists their names in
    /// the event text. Names are joined as "A, B," and the final comma is removed, giving "A, B".
    /// Nothing is appended when there are no housemates.
    /// </summary>
    public void IncreasePersonOpinionOfFamily(int _amount)
    {
        string townspeolple = "";

        int counter = 0;
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            if (npc.houseNumber == houseNumber && npc != this)
            {
                if (counter != 0)
                {
                    townspeolple = townspeolple + " " + npc.GetFullName() + ",";
                }
                else
                {
                    townspeolple = townspeolple + npc.GetFullName() + ",";
                }

                npc.IncreaseOpinion(_amount);


                counter++;

            }
        }

        if (string.IsNullOrEmpty(townspeolple) == false)
        {
            //Remove Last Character
            int lastIndex = townspeolple.LastIndexOf(',');
            if (lastIndex != -1)
            {
                townspeolple = townspeolple.Remove(lastIndex, 1);
            }

            TextMeshProUGUI EventLabel2 = EventScreen.instance.DescriptionLabel;
            EventLabel2.text = EventLabel2.text + "\n<color=#D0C294>" + townspeolple + " Opinion </color>(<color=#79b0cf>+" + _amount.ToString() + "</color>)";
        }
    }

    /// <summary>
    /// Works like IncreasePersonOpinionOfFamily but uses LowerOpinion. Because of that, housemates
    /// can trigger its opinion achievements.
    /// </summary>
    public void LowerOpinionOfFamily(int _amount)
    {
        string townspeolple = "";

        int counter = 0;
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            if (npc.houseNumber == houseNumber && npc != this)
            {
                if (counter != 0)
                {
                    townspeolple = townspeolple + " " + npc.GetFullName() + ",";
                }
                else
                {
                    townspeolple = townspeolple + npc.GetFullName() + ",";
                }

                npc.LowerOpinion(_amount);


                counter++;

            }
        }

        if (counter != 0)
        {
            //Remove Last Character
            int lastIndex = townspeolple.LastIndexOf(',');
            if (lastIndex != -1)
            {
                townspeolple = townspeolple.Remove(lastIndex, 1);
            }

            TextMeshProUGUI EventLabel2 = EventScreen.instance.DescriptionLabel;
            EventLabel2.text = EventLabel2.text + "\n<color=#D0C294>" + townspeolple + " Opinion </color>(<color=#79b0cf>-" + _amount.ToString() + "</color>)";
        }
    }

    /// <summary>
    /// Rolls 0..1499 against this NPC's suspicion. Suspicion 150 wins on 151 of 1500 values, about
    /// 10%. Suspicion 0 still wins on a roll of 0, and 1499 or more always wins.
    /// </summary>
    public bool RollKickingTownspersonBanish()
    {
        int calc = UnityEngine.Random.Range(0, 1500);

        if (calc <= suspicion)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Banishment is logged and then handled like a death through Kill.
    /// </summary>
    public void KickTownsperson()
    {
        AddPastInteraction(GetFullName() + " was banished from the town.");

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_3");
        Kill();
    }

    /// <summary>
    /// Counts citizens already at -80 or below. With two or more, this NPC's opinion is rerolled to
    /// -60..59, outside the nemesis band.
    /// </summary>
    public void RerollNemesis()
    {
        int nemesisCount = Lists.Citizens.Count(element => element.opinonOfPlayer <= -80);

        if (nemesisCount >= 2)
        {
            opinonOfPlayer = Random.Range(-60, 60);
        }
    }

    /// <summary>
    /// Spouses return at once and keep their activity and visit time. Otherwise a roll of 0..6
    /// decides. A roll of 0 or a sex addiction points to Sex; a roll of 1 or a gambling addiction
    /// points to Gambling. Any food, opium or alcohol addiction forces Consuming instead. Gambling
    /// is checked second, so a roll of 0 with a gambling addiction ends as Gambling. Without those
    /// addictions, rolls 2..6 give Consuming, 5 times in 7.
    /// </summary>
    public void SetCustomerType()
    {
        if (isSpouse == true)
        {
            return;
        }

        int customerRoll = Random.Range(0, 7);

        if (customerRoll == 0 || customerRoll == 1 || isSexAddict || isGamblingAddict)
        {
            if (isFoodAddict == false && isOpiumAddict == false && isAlcoholAddict == false)
            {
                if (customerRoll == 0 || isSexAddict)
                {
                    DesiredActivity = SaloonTargetActivity.Sex;
                }
                if (customerRoll == 1 || isGamblingAddict)
                {
                    DesiredActivity = SaloonTargetActivity.Gambling;
                }
            }
            else
            {
                DesiredActivity = SaloonTargetActivity.Consuming;

                // Consuming customers re-pick their favourite drink and food from what the built
                // businesses currently offer.
                DetermineFavoriteDrink();
                DetermineFavoriteFood();
            }

        }
        else
        {
            //Order Food/Drinks
            DesiredActivity = SaloonTargetActivity.Consuming;

            DetermineFavoriteDrink();
            DetermineFavoriteFood();
        }

        SetCustomerTime();
    }

    /// <summary>
    /// Drink family 0 is always offered. Built businesses numbered 2, 13, 22, 35 and 42 add
    /// families 1; 4; 2 and 3; 5; and 6 and 7. The pick is uniform over the list. For example, with
    /// only 2 and 22 built the list is 0, 1, 2, 3, and each has a 1 in 4 chance.
    /// </summary>
    public void DetermineFavoriteDrink()
    {
        List<int> sellingDrinks = new List<int>();

        sellingDrinks.Add(0);

        //Generate Available Drinks
        int distCheck = Lists.BusinessesBuilt.Count(element => element.businessNumber == 2);
        int cidreryCheck = Lists.BusinessesBuilt.Count(element => element.businessNumber == 13);
        int barbackCheck = Lists.BusinessesBuilt.Count(element => element.businessNumber == 22);
        int winebarCheck = Lists.BusinessesBuilt.Count(element => element.businessNumber == 35);
        int gambleBarCheck = Lists.BusinessesBuilt.Count(element => element.businessNumber == 42);

        //Booze
        if (distCheck != 0)
        {
            sellingDrinks.Add(1);
        }

        if (cidreryCheck != 0)
        {
            sellingDrinks.Add(4);
        }

        if (barbackCheck != 0)
        {
            //Add More Booze
            sellingDrinks.Add(2);
            sellingDrinks.Add(3);
        }

        if (winebarCheck != 0)
        {
            sellingDrinks.Add(5);
        }

        if (gambleBarCheck != 0)
        {
            //Add More Booze
            sellingDrinks.Add(6);
            sellingDrinks.Add(7);
        }

        int drinkchoice = Random.Range(0, sellingDrinks.Count);

        preferredDrink = sellingDrinks[drinkchoice];
    }

    /// <summary>
    /// Food family 10 is always offered. Business 0 adds 12 and 13, and business 4 adds 11 and 14.
    /// The pick is uniform, so with only business 0 built, each of 10, 12 and 13 has a 1 in 3
    /// chance.
    /// </summary>
    public void DetermineFavoriteFood()
    {
        List<int> sellingFood = new List<int>();

        //Add Base Foods
        sellingFood.Add(10);

        //Generate Available Foods
        int kitchenCheck = Lists.BusinessesBuilt.Count(element => element.businessNumber == 0);
        int bistroCheck = Lists.BusinessesBuilt.Count(element => element.businessNumber == 4);


        //Food
        if (kitchenCheck != 0)
        {
            sellingFood.Add(12);
            sellingFood.Add(13);
        }

        if (bistroCheck != 0)
        {
            sellingFood.Add(11);
            sellingFood.Add(14);
        }

        int foodchoice = Random.Range(0, sellingFood.Count);

        preferredFood = sellingFood[foodchoice];
    }

    /// <summary>
    /// The visit is due 5..19 ticks after the current largeCounter. A consumer arriving while
    /// openBarCountdown is above 0 is due after just 2. The stay countdown and activity flags left
    /// from a previous visit are also cleared.
    /// </summary>
    public void SetCustomerTime()
    {
        whenToComeInSaloon = Random.Range(DeadfallSaloon.GameTimer.largeCounter + 5, DeadfallSaloon.GameTimer.largeCounter + 20);

        if (DesiredActivity == SaloonTargetActivity.Consuming && DeadfallSaloon.PlayerSaloon.openBarCountdown > 0)
        {
            whenToComeInSaloon = DeadfallSaloon.GameTimer.largeCounter + 2;
        }



        customerHourCountdown = -1;

        isLeavingSaloon = false;
        isDrinking = false;
        isSexing = false;
        isGambling = false;
        isGamblingSitting = false;
        isGamblingStanding = false;

    }

    /// <summary>
    /// Both flags are reset first, because the wealth helpers below only ever set them to true.
    /// Alcohol addicts and open-bar visits take a random unlocked drink of any tier. Everyone else
    /// goes through the wealth check for drink, and food always uses the wealth check.
    /// </summary>
    public void CheckIfMenuAvailable()
    {
        drinkAvailable = false;
        foodAvailable = false;

        if (isAlcoholAddict == true || DeadfallSaloon.PlayerSaloon.openBarCountdown != 0)
        {
            if (Lists.DrinksUnlocked.Count != 0)
            {
                int choice = Random.Range(0, Lists.DrinksUnlocked.Count);

                // preferredDrink takes the chosen drink's family, so GetBooze and later wealth
                // checks agree with the drink actually picked.
                preferredDrink = Lists.DrinksUnlocked[choice].recipeFamily;
                DrinkSelected = Lists.DrinksUnlocked[choice];
                drinkAvailable = true;
            }
        }

        if (drinkAvailable == false)
        {
            DrinkSelected = CheckDrinkBasedOnWealth();
        }

        FoodSelected = CheckFoodBasedOnWealth();

        // With neither drink nor food available and the NPC inside, they say the no-drink blurb
        // and leave, and both town shortage counters go up by one.
        if (drinkAvailable == false && foodAvailable == false && inSaloon == true)
        {
            if (drinkAvailable == false)
            {
                CharacterMove.SpeechBlurb(BlurbType.NoDrinkOnMenu);
                
            }
            else
            {
                CharacterMove.SpeechBlurb(BlurbType.NoFoodOnMenu);
            }

            LeaveSaloon(LeaveReason.NoFood);

            DeadfallSaloon.GameTown.noFood = DeadfallSaloon.GameTown.noFood + 1;
            DeadfallSaloon.GameTown.noDrink = DeadfallSaloon.GameTown.noDrink + 1;
        }
    }

    /// <summary>
    /// Returns the first drink in Lists.DrinksUnlocked order whose family matches preferredDrink
    /// and whose recipeTier is at most GetWealthRating. It also stores that drink in DrinkSelected
    /// and sets drinkAvailable. For example, wealth 2 skips a tier-3 variant but takes a tier-1
    /// one. It returns null when nothing fits and leaves both fields unchanged.
    /// </summary>
    public Drink CheckDrinkBasedOnWealth()
    {
        Drink returnDrink = null;

        foreach (Drink drink in Lists.DrinksUnlocked)
        {
            if (drink.recipeFamily == preferredDrink)
            {
                if (drink.recipeTier <= GetWealthRating())
                {
                    DrinkSelected = drink;
                    returnDrink = drink;
                    drinkAvailable = true;
                    break;
                }
            }
        }

        return returnDrink;
    }

    /// <summary>
    /// Does the same search over Lists.FoodUnlocked, matching preferredFood, and sets FoodSelected
    /// and foodAvailable.
    /// </summary>
    public Food CheckFoodBasedOnWealth()
    {
        Food returnFood = null;

        foreach (Food food in Lists.FoodUnlocked)
        {
            if (food.recipeFamily == preferredFood)
            {
                if (food.recipeTier <= GetWealthRating())
                {
                    FoodSelected = food;
                    returnFood = food;
                    foodAvailable = true;
                    break;
                }
            }
        }

        return returnFood;
    }

    /// <summary>
    /// Sets the stay length to 15..24. Because the stay ends at -1 in CountdownCustomerHours, this
    /// means 16..25 counted calls.
    /// </summary>
    public void StartCountdown()
    {
        customerHourCountdown = Random.Range(15, 25);
    }
    /// <summary>
    /// Only counts for guests who are inside, or busy with sex or gambling, who are neither staff
    /// nor the player, and whose agent speed differs from GameTimer.moveSpeed. Starting at 15, it
    /// takes 16 calls to reach -1, and then a non-spouse leaves. A countdown that was never started
    /// is already -1, so such a guest leaves on the first call that meets these conditions.
    /// </summary>
    public void CountdownCustomerHours()
    {
        hasConsumedOther = false;

        if (isFullCountdown > 0)
        {
            isFullCountdown--;
        }

        if (inSaloon == true || isSexing || isGambling)
        {
            if (isHired == false && isPlayerCharacter == false && CharacterMove.Agent.speed != DeadfallSaloon.GameTimer.moveSpeed)
            {
                if (customerHourCountdown != -1)
                {
                    customerHourCountdown--;
                }

                if (customerHourCountdown == -1)
                {
                    if (isSpouse == false)
                    {
                        LeaveSaloon(LeaveReason.WantsToLeave);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Does nothing unless the NPC is inside. It frees the assigned customer node so another guest
    /// can take it, then ends the stay countdown and starts a non-forced exit.
    /// </summary>
    public void LeaveSaloon(LeaveReason _reason)
    {
        if (inSaloon == false)
        {
            return;
        }

        if (isSpouse)
        {
            Debug.Log(GetFullName() + " LEAVING " + _reason);
        }

        

        if (CharacterMove.CustomerNodeAssigned != null)
        {
            CharacterMove.CustomerNodeAssigned.isOccupied = false;
            CharacterMove.CustomerNodeAssigned = null;
        }

        customerHourCountdown = -1;
        CharacterMove.ExitSaloon(false, _reason);
    }

    /// <summary>
    /// Gives weapon type 1 or 2.
    /// </summary>
    public void AddRandomWeapon()
    {
        WeaponEquipped = new Weapon(Random.Range(1, 3));
    }
    /// <summary>
    /// One NPC in seven, or any import, becomes hireable staff with skill from 5 up to
    /// staffSkillMax minus 31 and a random occupation 0..6. The import cost is rolled and rounded,
    /// reduced by half the player's theology bonus, then halved under litigiousnessMax. For
    /// example, cost 200 with a bonus of 40 gives 180, then 90. For sex 0, a server occupation is
    /// rerolled to 0 or 1, and a prostitute occupation to 4..6.
    /// </summary>
    public void RollStaff(bool _staffImport)
    {
        if (Random.Range(0, 7) == 0 | _staffImport == true)
        {
            isStaff = true;
            staffSkill = Random.Range(5, GameData.staffSkillMax - 30);

            staffOccupation = Random.Range(0, 7);

            staffImportCost = Random.Range(GameData.staffImportCost, GameData.staffImportCostHigh);
            staffImportCost = Mathf.Round(staffImportCost);
            float theologyReduce = DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.Theology, staffImportCost) / 2;
            staffImportCost = staffImportCost - theologyReduce;

            if (DeadfallSaloon.GameTown.litigiousnessMax == true)
            {
                staffImportCost = staffImportCost / 2;
            }

            if (sex == 0 && staffOccupation == (int)MercType.Server)
            {
                staffOccupation = Random.Range(0, 2);
            }

            if (sex == 0 && staffOccupation == (int)MercType.Prostitute)
            {
                staffOccupation = Random.Range(4, 7);
            }

            staffImportCost = Mathf.Round(staffImportCost);

            // Runs after the occupation rerolls, so the portrait matches the final occupation.
            ChangeStaffPortrait();
        }
    }

    /// <summary>
    /// Replaces portraitNumber with a uniform pick from a list for each occupation and sex. Server
    /// and prostitute ignore sex. Any combination not matched keeps the portrait from SetPortrait.
    /// </summary>
    public void ChangeStaffPortrait()
    {
        if (staffOccupation == (int)MercType.Barkeep && sex == 0)
        {
            switch (Random.Range(0, 2))
            {
                case 0:
                    portraitNumber = 8;
                    break;
                case 1:
                    portraitNumber = 14;
                    break;
            }
        }

        if (staffOccupation == (int)MercType.Barkeep && sex == 1)
        {
            portraitNumber = 14;
        }

        if (staffOccupation == (int)MercType.Cook && sex == 0)
        {
            switch (Random.Range(0, 3))
            {
                case 0:
                    portraitNumber = 3;
                    break;
                case 1:
                    portraitNumber = 5;
                    break;
                case 2:
                    portraitNumber = 7;
                    break;
            }
        }

        if (staffOccupation == (int)MercType.Cook && sex == 1)
        {
            switch (Random.Range(0, 5))
            {
                case 0:
                    portraitNumber = 0;
                    break;
                case 1:
                    portraitNumber = 4;
                    break;
                case 2:
                    portraitNumber = 5;
                    break;
                case 3:
                    portraitNumber = 7;
                    break;
                case 4:
                    portraitNumber = 8;
                    break;
            }
        }

        if (staffOccupation == (int)MercType.Server)
        {
            switch (Random.Range(0, 5))
            {
                case 0:
                    portraitNumber = 0;
                    break;
                case 1:
                    portraitNumber = 4;
                    break;
                case 2:
                    portraitNumber = 5;
                    break;
                case 3:
                    portraitNumber = 7;
                    break;
                case 4:
                    portraitNumber = 8;
                    break;
            }
        }

        if (staffOccupation == (int)MercType.Prostitute)
        {
            switch (Random.Range(0, 3))
            {
                case 0:
                    portraitNumber = 10;
                    break;
                case 1:
                    portraitNumber = 11;
                    break;
                case 2:
                    portraitNumber = 14;
                    break;
            }
        }

        if (staffOccupation == (int)MercType.Croupier && sex == 0)
        {
            portraitNumber = 0;
        }

        if (staffOccupation == (int)MercType.Croupier && sex == 1)
        {
            portraitNumber = 0;
        }

        if (staffOccupation == (int)MercType.Piano && sex == 0)
        {
            switch (Random.Range(0, 2))
            {
                case 0:
                    portraitNumber = 5;
                    break;
                case 1:
                    portraitNumber = 11;
                    break;
            }
        }

        if (staffOccupation == (int)MercType.Piano && sex == 1)
        {
            portraitNumber = 0;
        }

        if (staffOccupation == (int)MercType.Bouncer && sex == 0)
        {
            switch (Random.Range(0, 4))
            {
                case 0:
                    portraitNumber = 1;
                    break;
                case 1:
                    portraitNumber = 2;
                    break;
                case 2:
                    portraitNumber = 7;
                    break;
                case 3:
                    portraitNumber = 9;
                    break;
            }
        }

        if (staffOccupation == (int)MercType.Bouncer && sex == 1)
        {
            switch (Random.Range(0, 2))
            {
                case 0:
                    portraitNumber = 1;
                    break;
                case 1:
                    portraitNumber = 3;
                    break;
            }
        }
    }
    /// <summary>
    /// Marks the NPC as hired, takes them out of the customer flow and spends player action points.
    /// The level timer starts at staffHoursToLevel, halved under leadershipMax, so 24 becomes 12.
    /// Staff carry no weapon. Townspeople raise their own and their household's opinion. Imports
    /// instead cost staffImportCost and join Lists.Citizens.
    /// </summary>
    public void Hire()
    {
        isHired = true;

        inSaloon = false;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        hoursToNextLevel = GameData.staffHoursToLevel;

        if (DeadfallSaloon.GameTown.leadershipMax)
        {
            hoursToNextLevel = hoursToNextLevel / 2;
        }
        if (WeaponEquipped != null)
        {
            WeaponEquipped = null;
        }

        if (isImport == false)
        {
            DeadfallSaloon.GameTown.IncreasePersonOpinionOfHouseHold(this, GameData.increaseHiringHousehold);

            IncreaseOpinion(GameData.increaseHiring);
        }

        if (isImport == true)
        {
            DeadfallSaloon.PlayerSaloon.DecreaseCashOther(staffImportCost);

            Lists.Citizens.Add(this);
        }

        // Reparents the NPC under the saloon staff object; passing true keeps its world position.
        transform.SetParent(SaloonMap.instance.SaloonStaff.transform, true);

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_29");
    }

    /// <summary>
    /// Spouses do not exit the saloon. Everyone else leaves with the Fire reason before the role
    /// flags are cleared and the animator is reset.
    /// </summary>
    public void Fire()
    {
        if(isSpouse == false)
        {
            CharacterMove.ExitSaloon(false, LeaveReason.Fire);
        }

        isHired = false;
        isBouncing = false;
        isBartending = false;
        isCooking = false;
        isProstituting = false;
        isSitting = false;
        isPlayingPiano = false;
        isStaff = false;

        GetComponent<CharacterAnimator>().ResetAnimator();

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        // Travellers are removed from Lists.Citizens.
        if ( isTraveller && Lists.Citizens.Contains(this) )
        {
            Lists.Citizens.Remove(this);
        }

        DesiredActivity = SaloonTargetActivity.Consuming;

        // Frees the staff node so another hire can use it.
        if (CharacterMove.StaffNodeAssigned != null)
        {
            CharacterMove.StaffNodeAssigned.isOccupied = false;
            CharacterMove.StaffNodeAssigned = null;
        }

        // Opinion penalties apply only to townspeople who are not the spouse.
        if (isImport == false && isSpouse == false)
        {
            DeadfallSaloon.GameTown.LowerOpinionOfHouseHold(this, GameData.decreaseFiringFamily);
            LowerOpinion(GameData.decreaseFiring);
        }

        // Imports go back under the travellers group and others under the citizens group, keeping
        // their world position.
        if (isImport == true)
        {
            transform.SetParent(TownMap.instance.TravellersGroup.transform, true);
        }
        else
        {
            transform.SetParent(TownMap.instance.CitizensGroup.transform, true);
        }

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_30");
    }

    /// <summary>
    /// Nothing happens once staffSkillMax is reached. Otherwise one hour is counted. At 0 the timer
    /// resets, halved under leadershipMax, skill rises by one, and the saloon records who levelled
    /// up.
    /// </summary>
    public void CountdownHoursToNextLevel()
    {
        if(staffSkill >= GameData.staffSkillMax)
        {
            return;
        }

        hoursToNextLevel--;
        if (hoursToNextLevel <= 0)
        {
            hoursToNextLevel = GameData.staffHoursToLevel;

            if (DeadfallSaloon.GameTown.leadershipMax)
            {
                hoursToNextLevel = hoursToNextLevel / 2;
            }

            staffSkill++;
            DeadfallSaloon.PlayerSaloon.staffHasLeveled = true;
            DeadfallSaloon.PlayerSaloon.staffNameLeveled = GetFullName();
        }
    }

    /// <summary>
    /// staffSkill / 10 is integer division, so skill 47 gives 4 before any float maths. Half the
    /// player's theology bonus is then subtracted. The deskStaffReduction percentage applies if any
    /// built saloon item has number 560, and litigiousnessMax halves the result. The clamp keeps it
    /// within 0.10..100, so skill below 10 still pays 0.10.
    /// </summary>
    public float GetStaffWage()
    {
        float returnAmount = 0;

        returnAmount = staffSkill / 10;
        float theologyReduce = DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.Theology, returnAmount) / 2;
        returnAmount = returnAmount - theologyReduce;
        var anyHead = Lists.SaloonItemsBuilt.Any(SaloonItem => SaloonItem.itemNumber == 560);

        if (anyHead == true)
        {
            returnAmount = returnAmount - ((returnAmount * GameData.deskStaffReduction) / 100);
        }

        if (DeadfallSaloon.GameTown.litigiousnessMax == true)
        {
            returnAmount = returnAmount / 2;
        }

        returnAmount = Mathf.Clamp(returnAmount, .10f, 100f);

        return returnAmount;
    }

    /// <summary>
    /// Returns an empty string for any value outside 0..6.
    /// </summary>
    public string GetStaffOccupationLabel()
    {
        string returnString = "";

        switch (staffOccupation)
        {
            case 0:
                returnString = GameText.barkeep;

                break;
            case 1:
                returnString = GameText.cook;
                break;
            case 2:
                returnString = GameText.server;
                break;
            case 3:
                returnString = GameText.prostitute;
                break;
            case 4:
                returnString = GameText.croupier;
                break;
            case 5:
                returnString = GameText.piano;
                break;
            case 6:
                returnString = GameText.bouncer;
                break;
        }

        return returnString;
    }

    /// <summary>
    /// Thresholds are tested in rising order, and each one met overwrites the rating, so the last
    /// threshold met wins. Cash below wealthRatingTwo stays at 1.
    /// </summary>
    public int GetWealthRating()
    {
        int returnRating = 1;

        if (cash >= GameData.wealthRatingTwo)
        {
            returnRating = 2;
        }

        if (cash >= GameData.wealthRatingThree)
        {
            returnRating = 3;
        }

        if (cash >= GameData.wealthRatingFour)
        {
            returnRating = 4;
        }

        if (cash >= GameData.wealthRatingFive)
        {
            returnRating = 5;
        }

        return returnRating;
    }

    /// <summary>
    /// Bands: 80..100 ally, 40..79 friendly, -39..39 neutral, -79..-40 unfriendly, -100..-80
    /// nemesis. Values outside -100..100 give an empty string. Reading an ally or nemesis label
    /// also triggers tutorial slide 29 or 30.
    /// </summary>
    public string GetOpinionLabel()
    {
        string returnString = "";
        if (opinonOfPlayer <= 100 && opinonOfPlayer >= 80)
        {
            returnString = GameText.ally;
        }
        if (opinonOfPlayer <= 79 && opinonOfPlayer >= 40)
        {
            returnString = GameText.friendly;
        }
        if (opinonOfPlayer <= 39 && opinonOfPlayer >= -39)
        {
            returnString = GameText.neutral;
        }
        if (opinonOfPlayer <= -40 && opinonOfPlayer >= -79)
        {
            returnString = GameText.unfriendly;
        }
        if (opinonOfPlayer <= -80 && opinonOfPlayer >= -100)
        {
            returnString = GameText.nemesis;
        }

        if (opinonOfPlayer <= -80 && opinonOfPlayer >= -100)
        {
            ScreenControllerGame.instance.ActivateTutorialSlide(30, GetFullName());
        }

        if (opinonOfPlayer <= 100 && opinonOfPlayer >= 80)
        {
            ScreenControllerGame.instance.ActivateTutorialSlide(29, GetFullName());
        }

        return returnString;
    }
    public void CountdownInteractionHours()
    {
        if(interactionCooldown > 0)
        {
            interactionCooldown--;
        }
    }

    /// <summary>
    /// Adds the in-game date from GameTimer, inserts the entry at the front and trims the oldest so
    /// at most four remain. A fifth entry pushes out the first one logged. The undated text is also
    /// written to the journal as a custom entry.
    /// </summary>
    public void AddPastInteraction(string _value)
    {
        string date = DeadfallSaloon.GameTimer.GetMonthLabel(DeadfallSaloon.GameTimer.month) + " " + DeadfallSaloon.GameTimer.day.ToString() + ", " + DeadfallSaloon.GameTimer.year.ToString();

        string fullString = "<color=#79b0cf>" + date + "</color>" + " - " + _value;

      

        PastInteractions.Insert(0, fullString);

        if (PastInteractions.Count > 4)
        {
            PastInteractions.RemoveAt(PastInteractions.Count - 1);
        }

        Journal.AddToJournal(JournalType.Custom, _value);
    }

    /// <summary>
    /// Covers the drink families 0..7 that DetermineFavoriteDrink can produce; any other value
    /// gives an empty string.
    /// </summary>
    public string GetBooze()
    {
        string getBoozeReturn = "";

        switch (preferredDrink)
        {
            case 0:
                getBoozeReturn = GameText.rotgut;
                break;
            case 1:
                getBoozeReturn = GameText.whiskey;
                break;
            case 2:
                getBoozeReturn = GameText.bourbon;
                break;
            case 3:
                getBoozeReturn = GameText.gin;
                break;
            case 4:
                getBoozeReturn = GameText.beer;
                break;
            case 5:
                getBoozeReturn = GameText.wine;
                break;
            case 6:
                getBoozeReturn = GameText.rum;
                break;
            case 7:
                getBoozeReturn = GameText.tequila;
                break;
            
        }

        return getBoozeReturn;
    }

    /// <summary>
    /// Covers the food families 10..14 that DetermineFavoriteFood can produce; any other value
    /// gives an empty string.
    /// </summary>
    public string GetFood()
    {
        string getFoodReturn = "";

        switch (preferredFood)
        {
            case 10:
                getFoodReturn = GameText.game;
                break;
            case 11:
                getFoodReturn = GameText.grain;
                break;
            case 12:
                getFoodReturn = GameText.lightMeat;
                break;
            case 13:
                getFoodReturn = GameText.heavyMeat;
                break;
            case 14:
                getFoodReturn = GameText.dessert;
                break;
        }

        return getFoodReturn;
    }

    /// <summary>
    /// Logs the NPC's name, then hands over to Citizen's implementation.
    /// </summary>
    public override void AdjustSuspicion(float _amount)
    {
        Debug.Log(GetFullName() + " NPC");

        base.AdjustSuspicion(_amount);

    }

    /// <summary>
    /// Compatibility 80..100 gives the large stress decrease and 60..79 the medium one. 20..39
    /// gives the medium increase and 0..19 the large one. 40..59 returns 0. For example, 65 returns
    /// GameData.stressDecreaseMedium.
    /// </summary>
    public int GetSpouseStressAmount()
    {
        int calc = 0;

        if (compatibilityWithPlayer <= 100 && compatibilityWithPlayer >= 80)
        {
            calc = GameData.stressDecreaseLarge;
        }

        if (compatibilityWithPlayer <= 79 && compatibilityWithPlayer >= 60)
        {
            calc = GameData.stressDecreaseMedium;
        }

        if (compatibilityWithPlayer <= 39 && compatibilityWithPlayer >= 20)
        {
            calc = GameData.stressIncreaseMedium;
        }

        if (compatibilityWithPlayer <= 19 && compatibilityWithPlayer >= 0)
        {
            calc = GameData.stressIncreaseLarge;
        }

        return calc;
    }

    /// <summary>
    /// Uses the same bands as GetSpouseStressAmount; 40..59 keeps the default
    /// neither-increase-nor-decrease sentence.
    /// </summary>
    public string GetCompatibilityDescription()
    {
        string returnString = "\n\n• Marrying This Person Would Neither <color=#79b0cf>Increase</color> Or <color=#79b0cf>Decrease</color> Stress Per Day";


        if (compatibilityWithPlayer <= 100 && compatibilityWithPlayer >= 80)
        {
            returnString = "\n\n• Marrying This Person Would <color=#79b0cf>Decrease</color> Stress (<color=#79b0cf>+" + GetSpouseStressAmount().ToString() + "</color>) Per Day";
        }

        if (compatibilityWithPlayer <= 79 && compatibilityWithPlayer >= 60)
        {
            returnString = "\n\n• Marrying This Person Would <color=#79b0cf>Decrease</color> Stress (<color=#79b0cf>+" + GetSpouseStressAmount().ToString() + "</color>) Per Day";
        }

        if (compatibilityWithPlayer <= 39 && compatibilityWithPlayer >= 20)
        {
            returnString = "\n\n• Marrying This Person Would <color=#79b0cf>Increase</color> Stress (<color=#79b0cf>+" + GetSpouseStressAmount().ToString() + "</color>) Per Day";
        }

        if (compatibilityWithPlayer <= 19 && compatibilityWithPlayer >= 0)
        {
            returnString = "\n\n• Marrying This Person Would <color=#79b0cf>Increase</color> Stress (<color=#79b0cf>+" + GetSpouseStressAmount().ToString() + "</color>) Per Day";
        }

        return returnString;
    }

    /// <summary>
    /// Marks the NPC as inside and calls SpeechBlurb for each matching state in turn, so one entry
    /// can trigger several. Consuming customers refresh DrinkSelected and FoodSelected through the
    /// wealth checks, whose return values are unused here. One in four customers who have not been
    /// served announce an order.
    /// </summary>
    public void CheckEnterBlurb()
    {

        inSaloon = true;

        if (isHired== true)
        {
            CharacterMove.SpeechBlurb(BlurbType.StaffHire);
        }

        if (isFoodAddict == true)
        {
            CharacterMove.SpeechBlurb(BlurbType.FoodAddict);

        }
        if (isAlcoholAddict == true)
        {
            CharacterMove.SpeechBlurb(BlurbType.Alcoholic);
        }

        if (isOpiumAddict == true)
        {
            CharacterMove.SpeechBlurb(BlurbType.OpiumAddict);
        }

        if (DesiredActivity == SaloonTargetActivity.Sex)
        {
            CharacterMove.SpeechBlurb(BlurbType.Prostitute);
        }

        if (DesiredActivity == SaloonTargetActivity.Gambling)
        {
            CharacterMove.SpeechBlurb(BlurbType.Gambling);
        }

        if (DeadfallSaloon.PlayerSaloon.openBarCountdown != 0 && DesiredActivity != SaloonTargetActivity.Sex && DesiredActivity != SaloonTargetActivity.Gambling)
        {
            CharacterMove.SpeechBlurb(BlurbType.OpenBar);
        }

        if (DesiredActivity == SaloonTargetActivity.Consuming)
        {
            CheckDrinkBasedOnWealth();
            CheckFoodBasedOnWealth();
            int entetBlurbChance = Random.Range(0, 4);

            if (entetBlurbChance == 0 && beenServed == false)
            {
                CharacterMove.SpeechBlurb(BlurbType.DrinkOrder);
            }
        }
    }

    /// <summary>
    /// Forced exits and staff exits always speak and return. Other guests speak on one roll in
    /// four.
    /// </summary>
    public void CheckExitBlurb(bool _forced)
    {
        if (_forced == true)
        {
            CharacterMove.SpeechBlurb(BlurbType.Kicked);
            return;
        }

        if (isHired == true)
        {
            CharacterMove.SpeechBlurb(BlurbType.StaffFire);
            return;
        }

        int exitBlurbChance = Random.Range(0, 4);

        if (exitBlurbChance == 0)
        {
            CharacterMove.SpeechBlurb(BlurbType.ExitSaloon);

            return;
        }
    }


    /// <summary>
    /// Flags a dead ally or dead nemesis for the town at the 80 and -80 thresholds and hands any
    /// business to a housemate. A spouse's death gets a journal entry. The NPC is then removed from
    /// Lists.Citizens and from every table surface's drinkers before its GameObject is destroyed.
    /// </summary>
    public void Kill()
    {
        if (opinonOfPlayer >= 80)
        {
            DeadfallSaloon.GameTown.deadAlly = true;
        }


        if (opinonOfPlayer <= -80)
        {
            DeadfallSaloon.GameTown.deadNemesis = true;
        }


        if (isBusinessOwner)
        {
            FindNextOfKinBusiness();
        }

        if (DeadfallSaloon.PlayerOwner.GetSpouse() == this)
        {
            Journal.AddToJournal(JournalType.MurderedSpouse, GetFullName());
        }

        Lists.Citizens.Remove(this);
        foreach (SaloonItem item in Lists.SaloonItemsBuilt)
        {
            if (item.GetComponentInChildren<TableSurface>() != null)
            {
                item.GetComponentInChildren<TableSurface>().RemoveDestroyedDrinker(this);
            }
        }

        Destroy(this.gameObject);
    }

    /// <summary>
    /// The last other citizen in list order with the same houseNumber gets businessOwned, but only
    /// if that business number is among the built businesses. With no housemate, no new owner is
    /// set here.
    /// </summary>
    public void FindNextOfKinBusiness()
    {
        NonPlayerCharacter TownspersonStealBusiness = null;

        foreach (NonPlayerCharacter townsperson in Lists.Citizens)
        {
            if (townsperson.houseNumber == this.houseNumber && townsperson != this)
            {
                TownspersonStealBusiness = townsperson;
            }
        }

        if (TownspersonStealBusiness != null)
        {
            foreach (Business business in Lists.BusinessesBuilt)
            {
                if (businessOwned == business.businessNumber)
                {
                    TownspersonStealBusiness.businessOwned = business.businessNumber;
                }
            }
        }

    }
    /// <summary>
    /// True when any built business numbered 33 reports this NPC as its owner.
    /// </summary>
    public bool CheckIfSheriff()
    {
        bool returnBool = false;
        foreach (Business business in Lists.BusinessesBuilt)
        {
            if (business.businessNumber == 33)
            {
                if (business.GetBusinessOwner() == this)
                {
                    returnBool = true;
                }
            }
        }

        return returnBool;
    }

    /// <summary>
    /// Disables the NavMesh agent, then destroys the object without the list and table cleanup that
    /// Kill does.
    /// </summary>
    public void DestroyCitizen()
    {
        CharacterMove.Agent.enabled = false;
        Destroy(this.gameObject);
    }
    /// <summary>
    /// Writes Citizen's SaveCitizen string, then '~', then 56 fields separated by '|'. Booleans are
    /// written as True or False, which LoadNPC compares with "True". Drink and food are stored by
    /// recipeName, or empty when none is selected. Any new field must be added at the same index in
    /// LoadNPC.
    /// </summary>
    public string SaveNPC()
    {
        string citizenString = SaveCitizen();

        string drinkName = "";

        if (DrinkSelected != null)
        {
            drinkName = DrinkSelected.recipeName;
        }

        string foodName = "";

        if (FoodSelected != null)
        {
            foodName = FoodSelected.recipeName;
        }

        string customerSave = opinonOfPlayer + "|" + compatibilityWithPlayer + "|" + houseNumber + "|" + isTraveller + "|" + isStaff + "|" + staffOccupation + "|" + staffSkill + "|" + staffSkillMax + "|";
        customerSave = customerSave + hoursToNextLevel + "|" + isHired + "|" + preferredDrink + "|" + preferredFood + "|" + inSaloon + "|" + isCustomer + "|" + isLeavingSaloon + "|" + isWalkingToSaloon + "|" + customerHourCountdown + "|";
        customerSave = customerSave + whenToComeInSaloon + "|" + isImport + "|" + foodAvailable + "|" + drinkAvailable + "|" + isOpiumAddict + "|" + isFoodAddict + "|" + isAlcoholAddict + "|" + isSexAddict + "|" + destinationBusinessNumber + "|";

        customerSave = customerSave + isSitting + "|" + sittingNodeNumber + "|" + isDrunk + "|" + cash + "|" + staffImportCost + "|" + hasClaim + "|" + hasDirt + "|" + canPropose
            + "|" + isSpouse + "|" + isGamblingAddict + "|" + desiredActivityInt +  "|" + interactionCooldown + "|" + hasBeenRobbed + "|" + abstractionBonus + "|" + cookingBonus + "|" + dramaBonus
         + "|" + gamblingBonus+ "|" + financesBonus + "|" + leadershipBonus + "|" + litigiousnessBonus + "|" + medicineBonus + "|" + mixologyBonus+ "|" + muscleBonus+ "|" + savoirFaireBonus + "|" + seductionBonus
          + "|" + sneakinessBonus + "|" + theologyBonus + "|" + drinkName + "|" + foodName + "|" + customerNodeNumber;
        
        string fullSave = citizenString + "~" + customerSave;

        return fullSave;
    }

    /// <summary>
    /// Passes the part before '~' to LoadCitizen, then reads each field by a fixed index in
    /// SaveNPC's order. customerNodeNumber at index 55 is read only when present, so shorter
    /// strings keep the default -1.
    /// </summary>
    public void LoadNPC(string _str)
    {
        string[] strArray = _str.Split('~');

        LoadCitizen(strArray[0]);

        string[] saveArray = strArray[1].Split('|');
        opinonOfPlayer = int.Parse(saveArray[0]);
        compatibilityWithPlayer = int.Parse(saveArray[1]);
        houseNumber = int.Parse(saveArray[2]);
        isTraveller = saveArray[3] == "True";
        isStaff = saveArray[4] == "True";
        staffOccupation = int.Parse(saveArray[5]);
        staffSkill = int.Parse(saveArray[6]);
        staffSkillMax = int.Parse(saveArray[7]);
        hoursToNextLevel = int.Parse(saveArray[8]);
        isHired = saveArray[9] == "True";
        preferredDrink = int.Parse(saveArray[10]);
        preferredFood = int.Parse(saveArray[11]);
        inSaloon = saveArray[12] == "True";
        isCustomer = saveArray[13] == "True";
        isLeavingSaloon = saveArray[14] == "True";
        isWalkingToSaloon = saveArray[15] == "True";
        customerHourCountdown = int.Parse(saveArray[16]);
        whenToComeInSaloon = int.Parse(saveArray[17]);
        isImport = saveArray[18] == "True";
        foodAvailable = saveArray[19] == "True";
        drinkAvailable = saveArray[20] == "True";
        isOpiumAddict = saveArray[21] == "True";
        isFoodAddict = saveArray[22] == "True";
        isAlcoholAddict = saveArray[23] == "True";
        isSexAddict = saveArray[24] == "True";
        destinationBusinessNumber = int.Parse(saveArray[25]);
        isSitting = saveArray[26] == "True";
        sittingNodeNumber = int.Parse(saveArray[27]);
        isDrunk = saveArray[28] == "True";
        cash = float.Parse(saveArray[29]);
        staffImportCost = float.Parse(saveArray[30]);
        hasClaim = saveArray[31] == "True";
        hasDirt = saveArray[32] == "True";
        canPropose = saveArray[33] == "True";
        isSpouse = saveArray[34] == "True";
        isGamblingAddict = saveArray[35] == "True";
        desiredActivityInt = int.Parse(saveArray[36]);
        interactionCooldown= int.Parse(saveArray[37]);
        hasBeenRobbed= saveArray[38] == "True";
        abstractionBonus= int.Parse(saveArray[39]);
        cookingBonus= int.Parse(saveArray[40]);
        dramaBonus= int.Parse(saveArray[41]);
        gamblingBonus= int.Parse(saveArray[42]);
        financesBonus = int.Parse(saveArray[43]);
        leadershipBonus = int.Parse(saveArray[44]);
        litigiousnessBonus = int.Parse(saveArray[45]);
        medicineBonus = int.Parse(saveArray[46]);
        mixologyBonus = int.Parse(saveArray[47]);
        muscleBonus = int.Parse(saveArray[48]);
        savoirFaireBonus = int.Parse(saveArray[49]);
        seductionBonus = int.Parse(saveArray[50]);
        sneakinessBonus = int.Parse(saveArray[51]);
        theologyBonus = int.Parse(saveArray[52]);

        if(saveArray.Length < 55)
        {
            saveArray = new string[55];
        }
        SelectDrinkOnLoad(saveArray[53]);

        SelectFoodOnLoad(saveArray[54]);

        if (saveArray.Length >= 56)
        {

            customerNodeNumber = int.Parse(saveArray[55]);

        }

        // Rebuilds the enum from the stored int.
        DesiredActivity = (SaloonTargetActivity)desiredActivityInt;
    }

    /// <summary>
    /// An empty name keeps the current DrinkSelected. Otherwise the first unlocked drink with that
    /// recipeName is taken, and an unknown name changes nothing.
    /// </summary>
    private void SelectDrinkOnLoad(string _name)
    {
        if(_name == "")
        {
            return;
        }

        foreach (Drink drink in Lists.DrinksUnlocked)
        {
            if (drink.recipeName == _name) 
            {
                DrinkSelected = drink;               
                return;
            }
        }

    }

    /// <summary>
    /// An empty name keeps the current FoodSelected. Otherwise the first unlocked food with that
    /// recipeName is taken, and an unknown name changes nothing.
    /// </summary>
    private void SelectFoodOnLoad(string _name)
    {
        if (_name == "")
        {
            return;
        }

        foreach (Food food in Lists.FoodUnlocked)
        {
            if (food.recipeName == _name)
            {
                FoodSelected = food;
                return;
            }
        }
    }
}
