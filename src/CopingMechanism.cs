/*
 * Tracks one of the player's coping mechanisms, chosen by a type code, and handles its stress
 * relief, addiction roll and disease roll. Each use relieves stress by an amount that shrinks as a
 * penalty builds, and RechargeStressRelief slowly wears that penalty down. A use can start an
 * addiction, whose countdown restarts on each later use and runs down through
 * CountdownHoursToClearAddiction. The use count feeds the disease roll, and the type code also
 * picks the name, relief size and health decline.
 */
using System.Linq;
using UnityEngine;
using static DeadfallSaloon;

[System.Serializable]
public class CopingMechanism
{

    public int type = 0;        
    //0 - cooking
    //1 - mixology
    //2 - medicine
    //3 - seduction
    //4 - savoir faire
    //5 - faithful

    public bool isAddiction;
    public int hoursToClearAddiction;
    public int stressReliefPenalty;
    public int copingMechanismUsed;

    public CopingMechanism(int _type)
    {
        type = _type;
    }
    
    /// <summary>
    /// Relief is applied only while it is positive, and the penalty grows only then, so it stops
    /// once relief reaches zero; for example, a base of 10 gives 10, 9, 8 and so on down to 1. A
    /// _type of 5 skips the addiction roll.
    /// </summary>
    public void UseCopingMechanism(int _type, PlayerCharacter _owner)
    {
        if (GetStressRelief() > 0)
        {
            _owner.DecreaseStress(GetStressRelief());
            stressReliefPenalty += 1;
        }

        if (_type != 5)
        {
            RollForAddiction();
        }

        // A use while addicted restarts the full clearing period.
        if (isAddiction)
        {
            hoursToClearAddiction = GameData.hoursToClearAddiction;
        }
        copingMechanismUsed += 1;
        RollForDisease();
    }

    private void RollForAddiction()
    {
        // There is no addiction roll for a type whose town-wide max flag is set.
        if ((type == 0) && (GameTown.cookingMax))
        {
            return;
        }
        else if ((type == 1) && (GameTown.mixologyMax))
        {
            return;
        }
        else if ((type == 2) && (GameTown.medicineMax))
        {
            return;
        }
        else if ((type == 3) && (GameTown.seductionMax))
        {
            return;
        }
        else if ((type == 4) && (GameTown.savoirFaireMax))
        {
            return;
        }          

        // Example: a roll of 80 plus an attribute of 25 gives 105 and starts an addiction; the
        // roll itself stays below GameData.chanceOfAddiction.
        if ((Random.Range(0, GameData.chanceOfAddiction) + PlayerOwner.GetAttributeAmount(7, false)) >= 100)
        {
            Journal.AddToJournal(JournalType.Addiction, GetName());
            ScreenControllerGame.instance.ActivateTutorialSlide(27, GetName());
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_5");
            isAddiction = true;
        }
    }

    public void CountdownHoursToClearAddiction()
    {
        if (isAddiction)
        {
            hoursToClearAddiction -= 1;

            if (hoursToClearAddiction <= 0)
            {
                Journal.AddToJournal(JournalType.AddictionKicked, GetName());
                isAddiction = false;
            }
        }
    }

    public void RechargeStressRelief()
    {
        if (stressReliefPenalty != 0)
        {
            // This gives 0 or 1, so the penalty falls by one on about half of the calls.
            int amount = Random.Range(0, 2);
            stressReliefPenalty -= amount;
        }
    }

    public void RollForDisease()
    {
        // No disease is rolled while any addiction affliction is active.
        if (Lists.AddictionAfflictions.Count(element => element.isActive) >= 1) return;

        // The chance rises with use: after 5 uses, a roll of 3 with attribute 0 passes because 3 ≤
        // 5, and a higher attribute makes a pass less likely.
        if ((Random.Range(0, 100) + PlayerOwner.GetAttributeAmount(7, false)) <= copingMechanismUsed)
        {
            PlayerOwner.ActivateAddictionDisease(type);
                        
        }
    }
    
    public string GetName()
    {
        string copingMechanism = "";

        switch(type)
        {
            case (0):
                copingMechanism = GameText.comfortEater;                 
            break;               

            case (1):
                copingMechanism = GameText.drunkard;                
            break;

            case (2):
                copingMechanism = GameText.opiates;                  
            break;
            
            case (3):
                copingMechanism = GameText.sexual;                  
            break;
            
            case (4):
                copingMechanism = GameText.tobacco;                  
            break;
            
            case (5):
                copingMechanism = GameText.faithful;                  
            break;
        }

        return copingMechanism;
    }

    public int GetStressRelief()
    {
        int amount = 0;

        switch (type)
        {
            case (0):
                amount = GameData.smallStressReduction;
                break;

            case (1):
                amount = GameData.mediumStressReduction;
                break;              

            case (2):
                amount = GameData.largeStressReduction;
                break;

            case (3):
                amount = GameData.smallStressReduction;
                break;

            case (4):
                amount = GameData.mediumStressReduction;
                break;

            case (5):
                amount = GameData.smallStressReduction;
                break;
        }

        // The result can be zero or negative once the penalty matches the base amount.
        amount -= stressReliefPenalty;
        return amount;
    }

    /// <summary>
    /// Type 5 and unknown type codes give 0.
    /// </summary>
    public int GetHealthFromAddiction()
    {
        int amount = 0;

        switch (type)
        {
            case (0):
                amount = GameData.healthDeclineFromUnusedAddictionSmall;
                break;

            case (1):
                amount = GameData.healthDeclineFromUnusedAddictionMedium;
                break;

            case (2):
                amount = GameData.healthDeclineFromUnusedAddictionLarge;
                break;

            case (3):
                amount = GameData.healthDeclineFromUnusedAddictionSmall;
                break;

            case (4):
                amount = GameData.healthDeclineFromUnusedAddictionMedium;
                break;

            case (5):
                amount = 0;
                break;
        }

        return amount;
    }
}
