using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static DeadfallSaloon;

/// <summary>
/// The saloon owner. Attribute indices 0 to 13 follow the Attributes enum. Afflictions and coping
/// mechanisms live in Lists; the weapon and the pets' positions are saved by SaveLoad itself.
/// </summary>
public class PlayerCharacter : Citizen
{
    [Header("Attributes")]
    public int abstraction;
    public int cooking;
    public int drama;
    public int gambling;
    public int finances;
    public int leadership;
    public int litigiousness;
    public int medicine;
    public int mixology;
    public int muscle;
    public int savoirFaire;
    public int seduction;
    public int sneakiness;
    public int theology;
    public int attributePoints;
    public int trait;
    public string originStory;

    [Header("Condition")]
    public int health;
    public int stress;
    /// <summary>
    /// 0 tranquil to 4 suicidal, one level per quarter of the maximum stress.
    /// </summary>
    public int stressLevel;
    public int fame;
    public int actionPoints = GameData.actionPointsBase;

    /// <summary>
    /// Temporary attribute bonuses from town buildings; they end with the town's countdown.
    /// </summary>
    [Header("Building Bonuses")]
    public int barberBonus;
    public int tailorBonus;
    public int churchBonus;
    public int theaterBonus;
    public int graveryardPissBonus;

    /// <summary>
    /// Hours before each stress relief in town can be used again.
    /// </summary>
    [Header("Stress Recharges")]
    public int shaveStressRecharge;
    public int prayStressRecharge;
    public int graveryardStressRecharge;
    public int horseShoeGameStressRecharge;
    public int pigGameStressRecharge;

    [Header("Action Point Bonuses")]
    public int horseBonus;
    public int horseSaddleBonus;
    public int horseShoeBonus;
    public int learnReadBonus;
    public int waterTowerBonus;
    public int waterTowerRecharge;

    [Header("Possessions")]
    public bool hasBible;
    public bool hasKnife;
    public bool catOwned;
    public bool dogOwned;
    public bool pigOwned;

    int noAttribute;

    /// <summary>
    /// A new owner as the setup screen first shows it: random sex, name and portrait, age 30, and
    /// the first trait.
    /// </summary>
    void Awake()
    {
        SetSex(Random.Range(0, 2));
        SetPortrait();
        SetAge(30);
        SetStartingHealth();
        SetBaseAttributes();
        SetStartingAttributePoints();
        ChooseCharacterTrait(0);
    }

    #region SETUP
    /// <summary>
    /// Full health up to age 20, then one point less for each year.
    /// </summary>
    public void SetStartingHealth()
    {
        health = Mathf.Clamp(GameData.maximumHealthAmount + 20 - age, 0, GameData.maximumHealthAmount);
    }

    public void SetBaseAttributes()
    {
        for (int i = 0; i < 14; i++)
        {
            SetAttributeAmountBase(i, GameData.attributeStartAmount);
        }
    }

    /// <summary>
    /// Every point of health below the maximum gives one more attribute point.
    /// </summary>
    public void SetStartingAttributePoints()
    {
        attributePoints = GameData.startingAttributePoints + GameData.maximumHealthAmount - health;
    }

    /// <summary>
    /// Each trait 0 to 6 adds the attribute bonus to the two attributes the setup screen shows for
    /// it, and tells its origin.
    /// </summary>
    public void ChooseCharacterTrait(int _trait)
    {
        int[] traitAttributes = { 10, 11, 1, 12, 5, 2, 13, 7, 8, 6, 0, 4, 3, 9 };
        trait = _trait;
        IncreaseAttribute(traitAttributes[_trait * 2], GameData.attributeBonusAmount);
        IncreaseAttribute(traitAttributes[_trait * 2 + 1], GameData.attributeBonusAmount);

        switch (_trait)
        {
            case 0: originStory = "Your looks and your manners have opened many doors, and more than a few hearts, on the long road west."; break;
            case 1: originStory = "You cooked for a wagon train across the plains, and learned to help yourself to more than the stew."; break;
            case 2: originStory = "Once the lead of a travelling troupe, you know how to hold a crowd and make it follow you."; break;
            case 3: originStory = "A preacher's child and a field medic in the war, you have mended both bodies and souls."; break;
            case 4: originStory = "You tended bar in a dozen boomtowns and settled every quarrel with a drink or a lawsuit."; break;
            case 5: originStory = "A bookkeeper back east, you came west with a head for figures and a plan."; break;
            case 6: originStory = "You won your stake at the card table, and kept it with your fists."; break;
        }
    }

    public string GetTraitName()
    {
        switch (trait)
        {
            case 0: return sex == 0 ? GameText.handsome : GameText.beautiful;
            case 1: return GameText.devious;
            case 2: return GameText.captivating;
            case 3: return GameText.compassionate;
            case 4: return GameText.uncouth;
            case 5: return GameText.intelligent;
            case 6: return GameText.daring;
        }
        return "";
    }
    #endregion

    #region ATTRIBUTES
    /// <summary>
    /// Sets the attribute as the player bought it (GetAttributeAmountBase reads it back).
    /// </summary>
    void SetAttributeAmountBase(int _attribute, int _amount)
    {
        switch (_attribute)
        {
            case 0:
                abstraction = _amount;
                break;
            case 1:
                cooking = _amount;
                break;
            case 2:
                drama = _amount;
                break;
            case 3:
                gambling = _amount;
                break;
            case 4:
                finances = _amount;
                break;
            case 5:
                leadership = _amount;
                break;
            case 6:
                litigiousness = _amount;
                break;
            case 7:
                medicine = _amount;
                break;
            case 8:
                mixology = _amount;
                break;
            case 9:
                muscle = _amount;
                break;
            case 10:
                savoirFaire = _amount;
                break;
            case 11:
                seduction = _amount;
                break;
            case 12:
                sneakiness = _amount;
                break;
            case 13:
                theology = _amount;
                break;
            default:
                noAttribute = _amount;
                break;
        }
    }

    /// <summary>
    /// The attribute as the player bought it, without bonuses or penalties.
    /// </summary>
    public int GetAttributeAmountBase(int _attribute)
    {
        switch (_attribute)
        {
            case 0: return abstraction;
            case 1: return cooking;
            case 2: return drama;
            case 3: return gambling;
            case 4: return finances;
            case 5: return leadership;
            case 6: return litigiousness;
            case 7: return medicine;
            case 8: return mixology;
            case 9: return muscle;
            case 10: return savoirFaire;
            case 11: return seduction;
            case 12: return sneakiness;
            case 13: return theology;
        }
        return noAttribute;
    }

    /// <summary>
    /// Base plus the building and marriage bonuses, less the health, stress and addiction
    /// penalties, never below 0. _halved gives half, the share used as a cost reduction. An index
    /// outside 0 to 13 gives 0.
    /// </summary>
    public int GetAttributeAmount(int _attribute, bool _halved = false)
    {
        if (_attribute < 0 || _attribute > 13)
        {
            return 0;
        }

        int amount = Mathf.Max(GetAttributeAmountBase(_attribute) + GetBuildingBonus(_attribute) + GetSpouseBonus(_attribute) - GetAttributePenalty(), 0);
        return _halved ? amount / 2 : amount;
    }

    /// <summary>
    /// The attribute as a percentage of _value; for example, 40 mixology on a 0.50 drink gives 0.20.
    /// </summary>
    public float GetAttributeBonus(Attributes _attribute, float _value)
    {
        return _value * GetAttributeAmount((int)_attribute) / 100f;
    }

    public void IncreaseAttribute(int _attribute, int _amount)
    {
        SetAttributeAmountBase(_attribute, Mathf.Min(GetAttributeAmountBase(_attribute) + _amount, GameData.maximumSkillAmount));
    }

    /// <summary>
    /// Barber: leadership, savoir faire, seduction. Tailor: gambling, finances, litigiousness.
    /// Church: cooking, medicine, theology. Theater: abstraction, drama, sneakiness. Graveyard:
    /// mixology, muscle.
    /// </summary>
    int GetBuildingBonus(int _attribute)
    {
        switch (_attribute)
        {
            case 5: case 10: case 11: return barberBonus;
            case 3: case 4: case 6: return tailorBonus;
            case 1: case 7: case 13: return churchBonus;
            case 0: case 2: case 12: return theaterBonus;
        }
        return graveryardPissBonus;
    }

    /// <summary>
    /// A spouse adds the attribute bonuses rolled for the marriage.
    /// </summary>
    int GetSpouseBonus(int _attribute)
    {
        NonPlayerCharacter spouse = GetSpouse();
        if (spouse == null)
        {
            return 0;
        }

        switch (_attribute)
        {
            case 0: return spouse.abstractionBonus;
            case 1: return spouse.cookingBonus;
            case 2: return spouse.dramaBonus;
            case 3: return spouse.gamblingBonus;
            case 4: return spouse.financesBonus;
            case 5: return spouse.leadershipBonus;
            case 6: return spouse.litigiousnessBonus;
            case 7: return spouse.medicineBonus;
            case 8: return spouse.mixologyBonus;
            case 9: return spouse.muscleBonus;
            case 10: return spouse.savoirFaireBonus;
            case 11: return spouse.seductionBonus;
            case 12: return spouse.sneakinessBonus;
        }
        return spouse.theologyBonus;
    }

    /// <summary>
    /// The same penalties the status bar explains: one step of health penalty per quarter of health
    /// lost below three quarters, the stress penalty of stress levels 1, 2 and 3 or more, and the
    /// addiction penalty for each addiction.
    /// </summary>
    int GetAttributePenalty()
    {
        int[] stressPenalties = { 0, GameData.attributeStressPenaltyLow, GameData.attributeStressPenaltyMedium, GameData.attributeStressPenaltyHigh, GameData.attributeStressPenaltyHigh };
        int penalty = stressPenalties[stressLevel] + Lists.CopingMechanisms.Count(coping => coping.isAddiction) * GameData.attributeAddictionPenalty;

        int quarter = GameData.maximumHealthAmount / 4;
        int currentHealth = GetHealth();
        if (currentHealth <= quarter)
        {
            penalty += GameData.attributeHealthPenaltyHigh;
        }
        else if (currentHealth <= quarter * 2)
        {
            penalty += GameData.attributeHealthPenaltyMedium;
        }
        else if (currentHealth <= quarter * 3)
        {
            penalty += GameData.attributeHealthPenaltyLow;
        }
        return penalty;
    }

    public string GetAttributeName(int _attribute)
    {
        switch (_attribute)
        {
            case 0: return GameText.abstraction;
            case 1: return GameText.cooking;
            case 2: return GameText.drama;
            case 3: return GameText.gambling;
            case 4: return GameText.finances;
            case 5: return GameText.leadership;
            case 6: return GameText.litigiousness;
            case 7: return GameText.medicine;
            case 8: return GameText.mixology;
            case 9: return GameText.muscle;
            case 10: return GameText.savoirFaire;
            case 11: return GameText.seduction;
            case 12: return GameText.sneakiness;
            case 13: return GameText.theology;
        }
        return "";
    }

    /// <summary>
    /// The temporary bonus and the countdown that ends it, for example the barber's.
    /// </summary>
    public void AddBuildingAttributeBonusTemporary(ref int _bonus, ref int _countdown)
    {
        _bonus = GameData.attributeBonusFromBuildings;
        _countdown = GameData.buildingBonusRecharge;
    }
    #endregion

    #region HEALTH
    IEnumerable<Affliction> GetActiveAfflictions()
    {
        return Lists.ViolentAfflictions.Concat(Lists.DiseaseAfflictions).Concat(Lists.AddictionAfflictions).Where(affliction => affliction.isActive);
    }

    /// <summary>
    /// Health less what the active afflictions take, plus the medicine chain's reward, never below
    /// 0.
    /// </summary>
    public int GetHealth()
    {
        int amount = health - GetActiveAfflictions().Sum(affliction => affliction.GetHealthPenalty());
        if (GameTown.medicineMax)
        {
            amount += GameData.healthQuestBonus;
        }
        return Mathf.Max(amount, 0);
    }

    public string GetHealthStatus()
    {
        int quarter = GameData.maximumHealthAmount / 4;
        int currentHealth = GetHealth();
        if (currentHealth > quarter * 3)
        {
            return GameText.healthOne;
        }
        if (currentHealth > quarter * 2)
        {
            return GameText.healthTwo;
        }
        if (currentHealth > quarter)
        {
            return GameText.healthThree;
        }
        return GameText.healthFour;
    }

    public bool CheckIfAfflicted()
    {
        return GetActiveAfflictions().Any();
    }

    public string GetAfflictionStatus()
    {
        string status = string.Join(", ", GetActiveAfflictions().Select(affliction => affliction.GetName()));
        return status == "" ? GameText.none : status;
    }

    public string GetAddictionStatus()
    {
        string status = string.Join(", ", Lists.CopingMechanisms.Where(coping => coping.isAddiction).Select(coping => coping.GetName()));
        return status == "" ? GameText.none : status;
    }

    public void ActivateWound()
    {
        Lists.ViolentAfflictions[Random.Range(0, Lists.ViolentAfflictions.Count)].isActive = true;
    }

    /// <summary>
    /// The lightest wound the owner does not have yet; nothing when all three are open.
    /// </summary>
    public void ActivateWoundAuto()
    {
        Affliction wound = Lists.ViolentAfflictions.FirstOrDefault(affliction => !affliction.isActive);
        if (wound != null)
        {
            wound.isActive = true;
        }
    }

    public void ActivateRandomDisease()
    {
        Lists.DiseaseAfflictions[Random.Range(0, Lists.DiseaseAfflictions.Count)].isActive = true;
    }

    /// <summary>
    /// The disease of coping mechanism _type; the Good Book (5) has none.
    /// </summary>
    public void ActivateAddictionDisease(int _type)
    {
        if (_type < Lists.AddictionAfflictions.Count)
        {
            Lists.AddictionAfflictions[_type].isActive = true;
        }
    }

    /// <summary>
    /// Ends every addiction and the diseases they brought.
    /// </summary>
    public void HealAddictionInstantly()
    {
        foreach (CopingMechanism coping in Lists.CopingMechanisms.Where(coping => coping.isAddiction))
        {
            coping.isAddiction = false;
            coping.hoursToClearAddiction = 0;
            Journal.AddToJournal(JournalType.AddictionKicked, coping.GetName());
        }
        foreach (Affliction affliction in Lists.AddictionAfflictions)
        {
            affliction.isActive = false;
        }
    }
    #endregion

    #region STRESS
    /// <summary>
    /// The abstraction chain's reward halves every increase.
    /// </summary>
    public void IncreaseStress(int _amount)
    {
        if (GameTown.abstractionMax)
        {
            _amount /= 2;
        }
        stress = Mathf.Min(stress + _amount, GameData.maximumStressAmount);
        stressLevel = stress * 4 / GameData.maximumStressAmount;
        ScreenControllerGame.instance.ActivateTutorialSlide(35);
    }

    public void DecreaseStress(int _amount)
    {
        stress = Mathf.Max(stress - _amount, 0);
        stressLevel = stress * 4 / GameData.maximumStressAmount;
    }

    public string GetStressStatus()
    {
        switch (stressLevel)
        {
            case 0: return GameText.stressOne;
            case 1: return GameText.stressTwo;
            case 2: return GameText.stressThree;
            case 3: return GameText.stressFour;
        }
        return GameText.stressFive;
    }

    /// <summary>
    /// Food (0), alcohol (1), opium (2) and cigars (4) use up GameData.copingSupplyDeduction units
    /// of the saloon's stock; sex (3) and the Good Book (5) cost only the action point.
    /// </summary>
    public void UseCopingMechanism(int _input)
    {
        int supply = GameData.copingSupplyDeduction;
        switch (_input)
        {
            case 0:
                TakeStock(ref PlayerSaloon.gameStock, ref supply);
                TakeStock(ref PlayerSaloon.grainStock, ref supply);
                TakeStock(ref PlayerSaloon.lightMeatStock, ref supply);
                TakeStock(ref PlayerSaloon.heavyMeatStock, ref supply);
                TakeStock(ref PlayerSaloon.dessertStock, ref supply);
                break;
            case 1:
                TakeStock(ref PlayerSaloon.alcoholStock, ref supply);
                TakeStock(ref PlayerSaloon.beerStock, ref supply);
                TakeStock(ref PlayerSaloon.whiskeyStock, ref supply);
                TakeStock(ref PlayerSaloon.bourbonStock, ref supply);
                TakeStock(ref PlayerSaloon.ginStock, ref supply);
                TakeStock(ref PlayerSaloon.wineStock, ref supply);
                TakeStock(ref PlayerSaloon.rumStock, ref supply);
                TakeStock(ref PlayerSaloon.tequilaStock, ref supply);
                break;
            case 2:
                TakeStock(ref PlayerSaloon.opiumStock, ref supply);
                break;
            case 4:
                TakeStock(ref PlayerSaloon.cigarsStock, ref supply);
                break;
        }

        DecreaseActionPoints();
        Lists.CopingMechanisms[_input].UseCopingMechanism(_input, this);
    }

    static void TakeStock(ref int _stock, ref int _amount)
    {
        int taken = Mathf.Min(_stock, _amount);
        _stock -= taken;
        _amount -= taken;
    }

    /// <summary>
    /// Once a day: the spouse and the pets, money lost, high suspicion, debt and low health move
    /// stress; each addiction left unused for a day costs health and may bring its disease.
    /// </summary>
    public void CheckDailyStressAndHealth()
    {
        NonPlayerCharacter spouse = GetSpouse();
        if (spouse != null && spouse.compatibilityWithPlayer >= 60)
        {
            DecreaseStress(spouse.GetSpouseStressAmount());
        }
        if (spouse != null && spouse.compatibilityWithPlayer < 40)
        {
            AddDailyStress(spouse.GetSpouseStressAmount(), "An Unhappy Marriage");
        }

        DecreaseStress(new[] { catOwned, dogOwned, pigOwned }.Count(owned => owned) * GameData.stressReductionPet);

        if (PlayerSaloon.GetDailyProfit() < 0)
        {
            AddDailyStress(GameData.stressIncreaseSmall, "Losing Money");
        }
        if (suspicion >= 500)
        {
            AddDailyStress(GameData.stressIncreaseMedium, "High Town Suspicion");
        }
        if (Lists.LoansAvailableBank.Concat(Lists.LoansAvailableOpium).Any(loan => loan.loanTaken))
        {
            AddDailyStress(GameData.stressIncreaseSmall, "Debt");
        }
        if (GetHealth() <= GameData.maximumHealthAmount / 2)
        {
            AddDailyStress(GameData.stressIncreaseSmall, "Poor Health");
        }

        foreach (CopingMechanism coping in Lists.CopingMechanisms.Where(coping => coping.isAddiction))
        {
            if (coping.hoursToClearAddiction <= GameData.hoursToClearAddiction - 24 && coping.GetHealthFromAddiction() > 0)
            {
                health -= coping.GetHealthFromAddiction();
                ScreenControllerGame.instance.ActivateTutorialSlide(31);
            }
            coping.RollForDisease();
        }
    }

    void AddDailyStress(int _amount, string _reason)
    {
        IncreaseStress(_amount);
        Journal.AddToJournal(JournalType.Custom, "Stress (<color=#79b0cf>+" + _amount.ToString() + "</color>) From " + _reason);
    }
    #endregion

    #region SUSPICION AND FAME
    /// <summary>
    /// Sneakiness takes its halved amount off as a percentage: 40 sneakiness turns 300 into 240.
    /// </summary>
    public float CalculateFinalSuspicionAmount(float _amount)
    {
        return Mathf.Round(_amount - _amount * GetAttributeAmount(12, true) / 100f);
    }

    /// <summary>
    /// Increases go through CalculateFinalSuspicionAmount and are doubled while a sheriff (business
    /// 33) is in town; decreases apply as given.
    /// </summary>
    public override void AdjustSuspicion(float _amount)
    {
        if (_amount > 0)
        {
            _amount = CalculateFinalSuspicionAmount(_amount);
            if (Lists.BusinessesBuilt.Any(business => business.businessNumber == 33))
            {
                _amount *= 2;
            }
            ScreenControllerGame.instance.ActivateTutorialSlide(33);
        }
        base.AdjustSuspicion(_amount);
    }

    /// <summary>
    /// Framing a townsperson moves up to GameData.suspicionBlameReduction of suspicion onto them.
    /// </summary>
    public float GetSuspicionTransferAmount()
    {
        return Mathf.Min(suspicion, GameData.suspicionBlameReduction);
    }

    public void IncreaseFame(int _amount)
    {
        fame += _amount;
    }
    #endregion

    #region ACTION POINTS
    public int GetActionPointsMaximum()
    {
        int maximum = GameData.actionPointsBase + horseBonus + horseSaddleBonus + horseShoeBonus + learnReadBonus + GameTown.hatBonus;
        if (GameTown.cookingMax)
        {
            maximum += GameData.actionPointsCookingQuest;
        }
        if (GameTown.mixologyMax)
        {
            maximum += GameData.actionPointsMixologyQuest;
        }
        return maximum;
    }

    public int GetActionPointsRemaining()
    {
        return actionPoints;
    }

    public void DecreaseActionPoints()
    {
        actionPoints = Mathf.Max(actionPoints - 1, 0);
        if (actionPoints == 0)
        {
            ScreenControllerGame.instance.ActivateTutorialSlide(36);
        }
    }

    /// <summary>
    /// At midnight; the water tower's extra points last only for the day they were bought.
    /// </summary>
    public void ResetActionPoints()
    {
        waterTowerBonus = 0;
        actionPoints = GetActionPointsMaximum();
    }
    #endregion

    /// <summary>
    /// The townsperson married to the owner, or null.
    /// </summary>
    public NonPlayerCharacter GetSpouse()
    {
        return Lists.Citizens.Concat(Lists.Travellers).FirstOrDefault(npc => npc.isSpouse);
    }

    #region SAVE AND LOAD
    /// <summary>
    /// The citizen save, then "~", then the owner's fields joined by '|'. LoadPlayerString reads
    /// them back by position, so both change together.
    /// </summary>
    public string SavePlayerString()
    {
        int[] numbers =
        {
            abstraction, cooking, drama, gambling, finances, leadership, litigiousness, medicine, mixology, muscle, savoirFaire, seduction, sneakiness, theology,
            attributePoints, trait, health, stress, stressLevel, fame, actionPoints,
            barberBonus, tailorBonus, churchBonus, theaterBonus, graveryardPissBonus,
            shaveStressRecharge, prayStressRecharge, graveryardStressRecharge, horseShoeGameStressRecharge, pigGameStressRecharge,
            horseBonus, horseSaddleBonus, horseShoeBonus, learnReadBonus, waterTowerBonus, waterTowerRecharge
        };
        bool[] flags = { hasBible, hasKnife, catOwned, dogOwned, pigOwned };

        return SaveCitizen() + "~" + string.Join("|", numbers) + "|" + string.Join("|", flags) + "|" + originStory;
    }

    public void LoadPlayerString(string _str)
    {
        string[] parts = _str.Split('~');
        LoadCitizen(parts[0]);

        string[] fields = parts[1].Split('|');
        int[] numbers = fields.Take(37).Select(int.Parse).ToArray();
        for (int i = 0; i < 14; i++)
        {
            SetAttributeAmountBase(i, numbers[i]);
        }
        attributePoints = numbers[14];
        trait = numbers[15];
        health = numbers[16];
        stress = numbers[17];
        stressLevel = numbers[18];
        fame = numbers[19];
        actionPoints = numbers[20];
        barberBonus = numbers[21];
        tailorBonus = numbers[22];
        churchBonus = numbers[23];
        theaterBonus = numbers[24];
        graveryardPissBonus = numbers[25];
        shaveStressRecharge = numbers[26];
        prayStressRecharge = numbers[27];
        graveryardStressRecharge = numbers[28];
        horseShoeGameStressRecharge = numbers[29];
        pigGameStressRecharge = numbers[30];
        horseBonus = numbers[31];
        horseSaddleBonus = numbers[32];
        horseShoeBonus = numbers[33];
        learnReadBonus = numbers[34];
        waterTowerBonus = numbers[35];
        waterTowerRecharge = numbers[36];

        hasBible = fields[37] == "True";
        hasKnife = fields[38] == "True";
        catOwned = fields[39] == "True";
        dogOwned = fields[40] == "True";
        pigOwned = fields[41] == "True";
        originStory = fields[42];
    }
    #endregion
}
