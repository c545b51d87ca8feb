using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using ModelShark;

/// <summary>
/// Holds no fields of its own. Every method reads and writes game state through static singletons,
/// so calls act on the live game at once, and the order of statements inside a method decides which
/// values each later step sees.
/// </summary>
public static class BusinessActions
{
    /// <summary>
    /// Returns true only when all four conditions pass: cash covers _cost, _available is not zero,
    /// the saloon reports storage for GameData.supplyUnitmount, and at least one action point
    /// remains. Example: with cash 50, _cost 80 and _available 0 the first two conditions fail, the
    /// stock message overwrites the afford message, and the result is false.
    /// </summary>
    public static bool CheckCanPurchaseSupply (Button _Button, float _cost, int _available)
    {
        // Starts true and is only ever cleared, never restored, so a later condition that passes
        // cannot undo an earlier failure.
        bool canPurchase = true;

        // Resets the tooltip before testing. When every condition passes, the button then shows
        // the plain label instead of a reason left over from an earlier call on the same button.
        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _cost) 
        {
            // The comparison is strict, so a cash total exactly equal to the cost still passes.
            // With cash 80 and cost 80 the purchase is allowed and would leave zero.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canPurchase = false;
        }

        //Check available supply. 0 = no. nothing = yes.
        if (_available == 0)
        {
            // Only a count of exactly zero blocks. Any other value, including a negative one,
            // passes this test.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "No <color=#79b0cf>Stock</color> Available");

            canPurchase = false;
        }

        //Check if has enough storage
        if (DeadfallSaloon.PlayerSaloon.GetSaloonStorageAvailable(GameData.supplyUnitmount) == false)
        {
            // The storage question is asked with GameData.supplyUnitmount, and only the bool
            // answer from the saloon decides this branch.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Storage</color>");
            // Unlike the other conditions, this one has an effect beyond the tooltip: each time
            // storage is short it asks the screen controller to activate tutorial slide 37, even
            // though the method is only checking.
            ScreenControllerGame.instance.ActivateTutorialSlide(37);

            canPurchase = false;
        }

        //Check has enough actions remaining
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            // Zero and negative remaining action points both block. This test comes last in every
            // check method, so its message replaces any earlier reason whenever the player is out
            // of action points.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canPurchase = false;
        }

        // The caller receives only the bool; the reason for a refusal is available only through
        // the tooltip text.
        return canPurchase;
    }

    /// <summary>
    /// Overload for one-time items whose ownership is passed as a flag. It fails when cash is
    /// short, when _owned is true, or when no action points remain. The three CheckCanPurchaseItem
    /// overloads are chosen by the static type of the third argument, so passing an int or a float
    /// selects a different rule.
    /// </summary>
    public static bool CheckCanPurchaseItem (Button _Button, float _cost, bool _owned)
    {
        bool canPurchase = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Purchase");

        //Check saloon has enough cash
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _cost)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canPurchase = false;
        }

        //Check item not already owned
        if (_owned == true)
        {
            // An owned item fails even when cash and action points are enough. If action points
            // are also out, the action-point message written below is the one that stays.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");

            canPurchase = false;
        }

        //Check has enough actions remaining
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canPurchase = false;
        }

        return canPurchase;
    }

    /// <summary>
    /// Overload for bonuses stored as an int. Any nonzero _activeBonus, positive or negative,
    /// counts as already purchased, so the bonus has to be back at exactly 0 before the item passes
    /// this test again.
    /// </summary>
    public static bool CheckCanPurchaseItem (Button _Button, float _cost, int _activeBonus)
    {
        bool canPurchase = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _cost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canPurchase = false;
        }

        // Example: with _activeBonus 2 and enough cash and action points, the result is false and
        // the tooltip reads as already purchased.
        if (_activeBonus != 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");

            canPurchase = false;
        }

        //Check has enough actions remaining
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canPurchase = false;
        }

        return canPurchase;
    }

    /// <summary>
    /// Float form of the same rule. The bonus is compared exactly against 0f, so even a small
    /// leftover such as 0.0001 counts as purchased.
    /// </summary>
    public static bool CheckCanPurchaseItem (Button _Button, float _cost, float _activeBonus)
    {
        bool canPurchase = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _cost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canPurchase = false;
        }

        if (_activeBonus != 0f)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");

            canPurchase = false;
        }

        //Check has enough actions remaining
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canPurchase = false;
        }

        return canPurchase;
    }

    /// <summary>
    /// Same cash, stock and action-point rules as CheckCanPurchaseSupply but with no storage test
    /// and no tutorial slide, so a gun passes this check while storage is full.
    /// </summary>
    public static bool CheckCanPurchaseGun (Button _Button, float _cost, int _available)
    {
        bool canPurchase = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _cost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canPurchase = false;
        }

        if (_available == 0)
        {
            // This stock message carries no colour tag, unlike the matching text in the supply
            // check.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "No Stock Available");

            canPurchase = false;
        }

        //Check has enough actions remaining
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canPurchase = false;
        }

        return canPurchase;
    }

    /// <summary>
    /// Cash-and-action-points form of the building service check, for services with no cooldown to
    /// consider.
    /// </summary>
    public static bool CheckCanUseBuildingService (Button _Button, float _serviceCost)
    {
        bool canUse = true;

        // The default label is "Purchase" here as well, although the method concerns a service.
        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash for cost
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _serviceCost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canUse = false;
        }

        //Check has enough Action Points
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canUse = false;
        }

        return canUse;
    }

    /// <summary>
    /// Cooldown-only form. It checks no cash at all, so the service is gated only by
    /// _hoursRemaining and action points.
    /// </summary>
    public static bool CheckCanUseBuildingService (Button _Button, int _hoursRemaining)
    {
        bool canUse = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check if service off cooldown
        if (_hoursRemaining != 0)
        {
            // Any nonzero hour count blocks, so a negative countdown also keeps the service
            // unavailable; only exactly 0 frees it.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Yet <color=#79b0cf>Available</color>");

            canUse = false;
        }

        //Check has enough Action Points
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canUse = false;
        }

        return canUse;
    }

    /// <summary>
    /// Combines the two overloads above: cash, then cooldown, then action points. Example: cash 10,
    /// cost 20, hours 3 and one action point give false with "Not Yet Available" shown, because the
    /// cooldown message is written after the afford message.
    /// </summary>
    public static bool CheckCanUseBuildingService (Button _Button, float _serviceCost, int _hoursRemaining)
    {
        bool canUse = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash for cost
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _serviceCost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canUse = false;
        }

        //Check if service off cooldown
        if (_hoursRemaining != 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Yet <color=#79b0cf>Available</color>");

            canUse = false;
        }

        //Check has enough Action Points
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canUse = false;
        }

        return canUse;
    }

    /// <summary>
    /// Stress-relief gate: the same cash, cooldown and action-point rules as the building service,
    /// plus a requirement that the player currently has stress.
    /// </summary>
    public static bool CheckCanUseStressReductionService (Button _Button, float _serviceCost, int _hoursRemaining)
    {
        bool canUse = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash for cost
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _serviceCost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canUse = false;
        }

        //Check if service off cooldown
        if (_hoursRemaining != 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Yet <color=#79b0cf>Available</color>");

            canUse = false;
        }

        // Check if player has stress
        if (DeadfallSaloon.PlayerOwner.stress == 0)
        {
            // Stress is compared to exactly zero, so any nonzero value, including a negative one,
            // lets the service through.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "No <color=#79b0cf>Stress</color> To Cure");

            canUse = false;
        }
        
        //Check has enough Action Points
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canUse = false;
        }

        return canUse;
    }

    /// <summary>
    /// Healing gate. _checkingWound picks the test: true checks the wound at index _type in
    /// Lists.ViolentAfflictions, while false ignores _type and checks whether any disease is
    /// active. When _owned is true the cash test is skipped entirely; for example, _owned true,
    /// cash 0 and cost 30 still pass on cash.
    /// </summary>
    public static bool CheckCanUseHealingService (Button _Button, bool _owned, float _serviceCost, int _type, bool _checkingWound)
    {
        bool canUse = true;

        // The default label here is "Treat" rather than "Purchase".
        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Treat");

        //Check saloon has enough cash for cost
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _serviceCost && _owned == false) 
        {
            // Both parts must hold for this to fail: cash below cost and the service not owned.
            // The failure text here also ends in "This", unlike the afford message in the other
            // checks.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color> This");

            canUse = false;
        }

        //Check if player is wounded or diseased
        if (_checkingWound == true)
        {
            // _type is used directly as an index, so it has to be a valid position in
            // ViolentAfflictions. The value is not range-checked here.
            if (Lists.ViolentAfflictions[_type].isActive == false)
            {
                _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "No Wound To Treat");

                canUse = false;
            }
        }else if (Lists.DiseaseAfflictions.Count(element => element.isActive) == 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "No Disease To Treat");

            canUse = false;
            
        }

        //Check has enough Action Points
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canUse = false;
        }

        return canUse;
    }

    /// <summary>
    /// Family-sponsorship gate: cash, then cooldown, then a cap on built houses, then action
    /// points.
    /// </summary>
    public static bool CheckCanUseSponsorService (Button _Button, float _serviceCost, int _hoursRemaining)
    {
        bool canUse = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash for cost
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _serviceCost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canUse = false;
        }

        //Check if service off cooldown
        if (_hoursRemaining != 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Yet <color=#79b0cf>Available</color>");

            canUse = false;
        }

        //Check maxxed
        if (Lists.HousesBuilt.Count >= 42)
        {
            // The test is >= 42, so the button is blocked once Lists.HousesBuilt holds 42 entries:
            // 41 houses pass and 42 do not.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "No More <color=#79b0cf>Space</color> For New Houses");
            
            canUse = false;
        }

        //Check has enough Action Points
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canUse = false;
        }

        return canUse;
    }

    /// <summary>
    /// Smear gate: cash, then cooldown, then whether GameTown.CheckNemesis reports a nemesis, then
    /// action points.
    /// </summary>
    public static bool CheckCanUseSmearService (Button _Button, float _serviceCost, int _hoursRemaining)
    {
        bool canUse = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash for cost
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _serviceCost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canUse = false;
        }

        //Check if service off cooldown
        if (_hoursRemaining != 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Yet <color=#79b0cf>Available</color>");

            canUse = false;
        }

        //Check nemesis exists
        if (DeadfallSaloon.GameTown.CheckNemesis() == false)
        {
            // The nemesis test does not depend on cost, so with no nemesis the button is blocked
            // even when the player can pay.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "No <color=#79b0cf>Nemesis</color> In Town");
            
            canUse = false;
        }

        //Check has enough Action Points
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canUse = false;
        }

        return canUse;
    }

    /// <summary>
    /// Gate for a permanent attribute purchase: the value passed as _attribute is capped at 100,
    /// and a true _bonusTaken blocks a repeat. Passing one of the GameTown flags that IncreaseStat
    /// sets makes each stat purchasable once.
    /// </summary>
    public static bool CheckCanUseBuildingStat (Button _Button, float _serviceCost, int _attribute, bool _bonusTaken)
    {
        bool canUse = true;

        _Button.GetComponent<TooltipTrigger>().SetText("BodyText","Purchase");

        //Check saloon has enough cash for cost
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < _serviceCost) 
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
            
            canUse = false;
        }

        //Check current attribute maxed
        if (_attribute >= 100)
        {
            // 100 itself counts as the maximum: a value of 99 passes, and 100 or more fails.
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Attribute Already At <color=#79b0cf>Maximum</color>");

            canUse = false;
        }

        //Check this attribute has not been taken before
        if (_bonusTaken == true)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");

            canUse = false;
        }

        //Check has enough Action Points
        if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() <= 0)
        {
            _Button.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            canUse = false;
        }

        return canUse;
    }

    /// <summary>
    /// Every purchase charges through SelectedBusiness.GetItemSellModifier(0, cost) and logs it
    /// again with the same call, before a bonus or opinion that the purchase gives changes that price.
    /// </summary>
    public static void AttendPlay ()
    {
        // The sound plays before any state changes, so it is heard even if a later step throws.
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.attendPlayCost));
        Journal.AddToJournalPurchase("Play",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.attendPlayCost));
        // The player's theaterBonus and the town's theaterCountdown are both passed by ref, so
        // AddBuildingAttributeBonusTemporary writes the bonus and starts its countdown directly on
        // those fields.
        DeadfallSaloon.PlayerOwner.AddBuildingAttributeBonusTemporary(ref DeadfallSaloon.PlayerOwner.theaterBonus, ref DeadfallSaloon.GameTown.theaterCountdown);
        // The action point is spent after the effect and before the panel refresh, so the rebuilt
        // buttons already see one point fewer.
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        // Rebuilding the panel re-runs the checks, which is how the new countdown and the lower
        // cash reach the buttons.
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();

        // The achievement key is passed as a plain string and is requested on every attendance,
        // not only the first.
        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_29");
    }

    /// <summary>
    /// Applies the play sponsorship to every citizen one at a time, then starts the town's
    /// sponsorPlayCountdown.
    /// </summary>
    public static void SponsorPlay ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sponsorPlayCost));
        Journal.AddToJournalPurchase("Play Sponsorship",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sponsorPlayCost));

        //increase all citizens opinion
        foreach (NonPlayerCharacter Newbie in Lists.Citizens)
        {
            // Each citizen in Lists.Citizens receives the same GameData.increaseSponsorPlay; any
            // clamping of opinion happens inside IncreaseOpinion.
            Newbie.IncreaseOpinion(GameData.increaseSponsorPlay);
        }
        
        // Setting the countdown to GameData.buildingBonusRecharge makes it nonzero, which is the
        // state the hoursRemaining overloads above treat as not yet available.
        DeadfallSaloon.GameTown.sponsorPlayCountdown = GameData.buildingBonusRecharge;
        
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Acting in the play raises fame instead of giving an attribute bonus. Its journal entry is
    /// written after the action point is spent, and the logged price comes from the same
    /// GetItemSellModifier call as the charge.
    /// </summary>
    public static void ActPlay ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.actPlayCost));

        // playFameCountdown is a separate field from theaterCountdown, so attending and acting run
        // on independent timers.
        DeadfallSaloon.GameTown.playFameCountdown = GameData.buildingBonusRecharge;
        DeadfallSaloon.PlayerOwner.IncreaseFame(GameData.fameBusinessIncrease);

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Part In Play",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.actPlayCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Same flow as AttendPlay with the barber fields: charge, journal, temporary attribute bonus
    /// through the barberBonus and barberCountdown pair, action point, refresh, then an
    /// achievement.
    /// </summary>
    public static void GetHairCut ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.haircutCost));
        Journal.AddToJournalPurchase("Haircut",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.haircutCost));
        DeadfallSaloon.PlayerOwner.AddBuildingAttributeBonusTemporary(ref DeadfallSaloon.PlayerOwner.barberBonus, ref DeadfallSaloon.GameTown.barberCountdown);
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_28");
    }

    /// <summary>
    /// One of the stress-relief actions. Each of them charges the shared GameData.stressCost,
    /// lowers stress by GameData.stressReductionBuilding and restarts its own recharge field.
    /// </summary>
    public static void GetShave ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));

        DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressReductionBuilding);
        // The recharge is kept on PlayerOwner as shaveStressRecharge, a field separate from the
        // ones Pray and the yard games write.
        DeadfallSaloon.PlayerOwner.shaveStressRecharge = GameData.stressBuildingRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        Journal.AddToJournalPurchase("Shave",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Buys gossip: charges, starts gossipCountdown, spends the action point, then hands off to
    /// EventConsequences.GetGossip.
    /// </summary>
    public static void GetGossip ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.gossipCost));

        DeadfallSaloon.GameTown.gossipCountdown = GameData.buildingBonusRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
    
        // Called after the action point is spent and before the refresh, so whatever GetGossip
        // changes is already in place when the panel is rebuilt.
        EventConsequences.GetGossip();

        Journal.AddToJournalPurchase("Gossip",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.gossipCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Costs no cash. The only changes are the temporary bonus, the action point and a custom
    /// journal line.
    /// </summary>
    public static void PissOnGrave ()
    {
        UISounds.instance.PlayPurchase();

        // Pairs graveryardPissBonus with GameTown.graveyardCountdown through the same ref pattern
        // as AttendPlay.
        DeadfallSaloon.PlayerOwner.AddBuildingAttributeBonusTemporary(ref DeadfallSaloon.PlayerOwner.graveryardPissBonus, ref DeadfallSaloon.GameTown.graveyardCountdown);
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        // AddToJournal with JournalType.Custom records text only, with no amount, because nothing
        // was charged.
        Journal.AddToJournal(JournalType.Custom,"Pissed On Grave Of Enemy");
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_3_0");
    }

    /// <summary>
    /// Free stress relief: no DecreaseCashOther call, and the journal line is a custom entry.
    /// </summary>
    public static void Flowers ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressReductionBuilding);
        // Writes graveryardStressRecharge, not the graveyardCountdown that PissOnGrave starts.
        DeadfallSaloon.PlayerOwner.graveryardStressRecharge = GameData.stressBuildingRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournal(JournalType.Custom,"Left Flowers On Grave Of Friend");
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Church counterpart of AttendPlay, using churchBonus and churchCountdown and a charge based
    /// on GameData.churchServiceCost.
    /// </summary>
    public static void AttendService ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0, GameData.churchServiceCost));
        Journal.AddToJournalPurchase("Church Service",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.churchServiceCost));
        DeadfallSaloon.PlayerOwner.AddBuildingAttributeBonusTemporary(ref DeadfallSaloon.PlayerOwner.churchBonus, ref DeadfallSaloon.GameTown.churchCountdown);
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Prayer follows the same stress-relief pattern as GetShave and restarts prayStressRecharge.
    /// </summary>
    public static void Pray ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));

        DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressReductionBuilding);
        DeadfallSaloon.PlayerOwner.prayStressRecharge = GameData.stressBuildingRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        Journal.AddToJournalPurchase("Prayer Session",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// One-time purchase: hasBible is set to true, and nothing in this class sets it back.
    /// </summary>
    public static void PurchaseBible ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.bibleCost));
        DeadfallSaloon.PlayerOwner.hasBible = true;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Bible",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.bibleCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Tailor counterpart of AttendPlay, using tailorBonus and tailorCountdown plus its own
    /// achievement key.
    /// </summary>
    public static void NewSuit ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.newSuitCost));
        Journal.AddToJournalPurchase("Outfit",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.newSuitCost));
        DeadfallSaloon.PlayerOwner.AddBuildingAttributeBonusTemporary(ref DeadfallSaloon.PlayerOwner.tailorBonus, ref DeadfallSaloon.GameTown.tailorCountdown);
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    
        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_27");
    }

    /// <summary>
    /// The hat bonus is stored on GameTown, not on PlayerOwner like the horse and horseshoe
    /// bonuses.
    /// </summary>
    public static void PurchaseHat ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.hatCost));
        // The value is assigned, not added, so buying again leaves hatBonus at
        // GameData.actionPointsHat instead of stacking it.
        DeadfallSaloon.GameTown.hatBonus = GameData.actionPointsHat;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Grandest Damned Hat In All The West",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.hatCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Horseshoe game: stress relief as in GetShave, with horseShoeGameStressRecharge as its
    /// cooldown.
    /// </summary>
    public static void PlayHorseShoes ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));

        DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressReductionBuilding);
        DeadfallSaloon.PlayerOwner.horseShoeGameStressRecharge = GameData.stressBuildingRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        
        Journal.AddToJournalPurchase("Game Of Horseshoes",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Pig chasing uses the same stress-relief pattern, with pigGameStressRecharge as its cooldown.
    /// </summary>
    public static void PlayGreasedPigs ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));

        DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressReductionBuilding);
        DeadfallSaloon.PlayerOwner.pigGameStressRecharge = GameData.stressBuildingRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        
        Journal.AddToJournalPurchase("Game Of Pig Chasing",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Buying horseshoes, as opposed to playing the game above, sets PlayerOwner.horseShoeBonus to
    /// GameData.actionPointsHorseShoe. Because it is an assignment, a second purchase adds nothing.
    /// </summary>
    public static void PurchaseHorseShoes ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.horseShoesCost));
        DeadfallSaloon.PlayerOwner.horseShoeBonus = GameData.actionPointsHorseShoe;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Horseshoes",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.horseShoesCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Apart from cash and the action point, the only state change is starting nailsCountdown.
    /// </summary>
    public static void PurchaseNails ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.nailsCost));
        DeadfallSaloon.GameTown.nailsCountdown = GameData.buildingBonusRecharge;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Nails",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.nailsCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Apart from cash and the action point, lumber changes only lumberCountdown.
    /// </summary>
    public static void PurchaseLumber ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.lumberCost));
        DeadfallSaloon.GameTown.lumberCountdown = GameData.buildingBonusRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Lumber",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.lumberCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Sets the town's toolsUpkeepReduction to the GameData value; a repeat purchase overwrites it
    /// with the same amount.
    /// </summary>
    public static void PurchaseTools ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.toolsCost));
        DeadfallSaloon.GameTown.toolsUpkeepReduction = GameData.toolsUpkeepReduction;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Tools",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.toolsCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// horseBonus is set by assignment to GameData.actionPointsHorse, so repeat purchases do not
    /// stack.
    /// </summary>
    public static void PurchaseHorse ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.horseCost));
        DeadfallSaloon.PlayerOwner.horseBonus = GameData.actionPointsHorse;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Horse",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.horseCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// The saddle bonus is kept in its own field, horseSaddleBonus, separate from horseBonus.
    /// </summary>
    public static void PurchaseHorseSaddle ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.horseSaddleCost));
        DeadfallSaloon.PlayerOwner.horseSaddleBonus = GameData.actionPointsHorseSaddle;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Saddle",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.horseSaddleCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Grants action points instead of spending one; this is the only action here that never calls
    /// DecreaseActionPoints.
    /// </summary>
    public static void RefillWaterStores ()
    {
        UISounds.instance.PlayPurchase();
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.watertowerCost));

        // The bonus has to be stored before the next line adds it. Example: with actionPoints 2
        // and actionPointTemporary 3, the result is actionPoints 5 and waterTowerBonus 3.
        DeadfallSaloon.PlayerOwner.waterTowerBonus = GameData.actionPointTemporary;
        // Adds directly to the actionPoints field, not through a PlayerOwner method.
        DeadfallSaloon.PlayerOwner.actionPoints += DeadfallSaloon.PlayerOwner.waterTowerBonus;

        // waterTowerRecharge takes GameData.actionPointRecharge, a different constant from the
        // stress and building recharges.
        DeadfallSaloon.PlayerOwner.waterTowerRecharge = GameData.actionPointRecharge;

        Journal.AddToJournalPurchase("Fresh Water",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.watertowerCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Charges the same GameData.watertowerCost base price as RefillWaterStores, spends an action
    /// point, marks jumpedOffTower on the town, and applies a wound through ActivateWoundAuto.
    /// </summary>
    public static void JumpOff ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.watertowerCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        // This flag is only ever set to true in this class.
        DeadfallSaloon.GameTown.jumpedOffTower = true;
        DeadfallSaloon.PlayerOwner.ActivateWoundAuto();

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_31");

        Journal.AddToJournal(JournalType.Custom,"Jumped Off Water Tower. Nobody Knows Why.");
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// The knife is a one-time flag, like the Bible.
    /// </summary>
    public static void PurchaseKnife ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.knifeCost));
        DeadfallSaloon.PlayerOwner.hasKnife = true;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Knife",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.knifeCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Shares GameData.sponsorCost and the BuildHouse call with Sponsor, but runs on its own
    /// cookingFairCountdown, set from buildingExtraExtraBonusRecharge rather than
    /// buildingBonusRecharge.
    /// </summary>
    public static void CookingFair ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sponsorCost));
        DeadfallSaloon.GameTown.cookingFairCountdown = GameData.buildingExtraExtraBonusRecharge;
        // BuildHouse is called once per purchase. In this class the house cap is tested only in
        // CheckCanUseSponsorService, through Lists.HousesBuilt.
        DeadfallSaloon.GameTown.BuildHouse();
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Cooking Fair",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sponsorCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Permanent attribute increase: charges increaseStatCost, raises stat _stat by
    /// GameData.attributeBonusFromBuildingPermanent, then marks that stat's GameTown flag.
    /// </summary>
    public static void IncreaseStat (int _stat)
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.increaseStatCost));
        Journal.AddToJournalPurchase("Self Improvement",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.increaseStatCost));

        // The attribute is raised before the switch, so the increase is requested for any _stat
        // value, whether or not a flag follows.
        DeadfallSaloon.PlayerOwner.IncreaseAttribute(_stat,GameData.attributeBonusFromBuildingPermanent);

        //set bonus taken for that attribute
        switch (_stat)
        {
            case 0:
                DeadfallSaloon.GameTown.abstractionBonus = true;
                break;
            case 1:
                DeadfallSaloon.GameTown.cookingBonus = true;
                break;
            case 2:
                DeadfallSaloon.GameTown.dramaBonus = true;
                break;
            case 3:
                DeadfallSaloon.GameTown.gamblingBonus = true;
                break;
            case 4:
                DeadfallSaloon.GameTown.financesBonus = true;
                break;
            case 5:
                DeadfallSaloon.GameTown.leadershipBonus = true;
                break;
            case 6:
                DeadfallSaloon.GameTown.litigiousnessBonus = true;
                break;
            case 7:
                DeadfallSaloon.GameTown.medicineBonus = true;
                break;
            case 8:
                DeadfallSaloon.GameTown.mixologyBonus = true;
                break;
            case 9:
                DeadfallSaloon.GameTown.muscleBonus = true;
                break;
            case 10:
                DeadfallSaloon.GameTown.savoirFaireBonus = true;
                break;
            case 11:
                DeadfallSaloon.GameTown.seductionBonus = true;
                break;
            case 12:
                DeadfallSaloon.GameTown.sneakinessBonus = true;
                break;
            case 13:
                DeadfallSaloon.GameTown.theologyBonus = true;
                break;
        }

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Stress relief like GetShave, but its recharge is stored on GameTown as
    /// shootBottlesStressRecharge rather than on PlayerOwner.
    /// </summary>
    public static void ShootBottles ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));

        DeadfallSaloon.PlayerOwner.DecreaseStress(GameData.stressReductionBuilding);
        DeadfallSaloon.GameTown.shootBottlesStressRecharge = GameData.stressBuildingRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        Journal.AddToJournalPurchase("Shooting Bottles",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.stressCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Sets catOwned, activates the cat object on the saloon map and shows the movement buttons.
    /// The dog and pig purchases repeat these steps with their own fields and objects.
    /// </summary>
    public static void PurchaseCat ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.catCost));
        DeadfallSaloon.PlayerOwner.catOwned = true;
        SaloonMap.instance.SaloonCat.gameObject.SetActive(true);
        ScreenControllerGame.instance.SaloonUI.ShowMovementButtons();
        Journal.AddToJournalPurchase("Cat",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.catCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
        // Tutorial slide 38 is requested for every pet type.
        ScreenControllerGame.instance.ActivateTutorialSlide(38);

        // All three pet purchases activate the same achievement key.
        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_21");
    }

    public static void PurchaseDog ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.dogCost));
        DeadfallSaloon.PlayerOwner.dogOwned = true;
        SaloonMap.instance.SaloonDog.gameObject.SetActive(true);
        ScreenControllerGame.instance.SaloonUI.ShowMovementButtons();
        Journal.AddToJournalPurchase("Dog",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.dogCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
        ScreenControllerGame.instance.ActivateTutorialSlide(38);
    
        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_21");
    }

    public static void PurchasePig ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.pigCost));
        DeadfallSaloon.PlayerOwner.pigOwned = true;
        SaloonMap.instance.SaloonPig.gameObject.SetActive(true);
        ScreenControllerGame.instance.SaloonUI.ShowMovementButtons();
        Journal.AddToJournalPurchase("Pig",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.pigCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
        ScreenControllerGame.instance.ActivateTutorialSlide(38);

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_21");
    }

    /// <summary>
    /// Clears all waiting bodies at once: bodiesNeedingDisposal goes to 0 whatever its count was,
    /// for a single cost.
    /// </summary>
    public static void DisposeBody ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.bodyDisposalCost));
        DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal = 0;
        // Suspicion is lowered by passing the negated GameData.suspicionDecreaseSmall to
        // AdjustSuspicion. The sabotage actions raise suspicion by passing a positive constant to
        // the same method.
        DeadfallSaloon.PlayerOwner.AdjustSuspicion(-GameData.suspicionDecreaseSmall);

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Body Disposal",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.bodyDisposalCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_26");
    }

    /// <summary>
    /// Raises opinion through EventConsequences.IncreaseTownOpinion instead of looping over
    /// Lists.Citizens, as SponsorPlay and SendCards do.
    /// </summary>
    public static void DonateSchoolSupplies ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.schoolSuppliesCost));
        Journal.AddToJournalPurchase("School Supply Donation",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.schoolSuppliesCost));
        EventConsequences.IncreaseTownOpinion(GameData.increaseSchoolSupplies);

        DeadfallSaloon.GameTown.schoolCountdown = GameData.buildingBonusRecharge;
        
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Reading lessons set learnReadBonus to GameData.actionPointsRead by assignment.
    /// </summary>
    public static void LearnToRead ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.readCost));
        DeadfallSaloon.PlayerOwner.learnReadBonus = GameData.actionPointsRead;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        Journal.AddToJournalPurchase("Reading Lessons",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.readCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_21");
    }

    /// <summary>
    /// Treats a wound by severity: _type 0, 1 or 2 clears that entry of Lists.ViolentAfflictions
    /// and charges lightWoundCost, modestWoundCost or severeWoundCost. Any other _type matches no
    /// case, so nothing is cleared or charged, yet an action point is still spent.
    /// </summary>
    public static void TreatWound (int _type)
    {
        UISounds.instance.PlayPurchase();

        switch (_type)
        {
            case 0:
                Lists.ViolentAfflictions[0].isActive = false;

                // All three cases log the same "Healing" label, so journal entries for different
                // severities differ only in amount.
                DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.lightWoundCost));
                Journal.AddToJournalPurchase("Healing",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.lightWoundCost));
                break;
            case 1:
                Lists.ViolentAfflictions[1].isActive = false;

                DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.modestWoundCost));
                Journal.AddToJournalPurchase("Healing",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.modestWoundCost));
                break;
            case 2:
                Lists.ViolentAfflictions[2].isActive = false;

                DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.severeWoundCost));
                Journal.AddToJournalPurchase("Healing",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.severeWoundCost));
                break;
        }

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Clears every disease in Lists.DiseaseAfflictions for one treatDiseaseCost, whether one or
    /// several are active.
    /// </summary>
    public static void TreatDisease()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.treatDiseaseCost));

        //cure all diseases
        foreach (Affliction Flu in Lists.DiseaseAfflictions)
        {
            // Sets each entry inactive without checking which ones were active.
            Flu.isActive = false;
        }

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Disease Healing",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.treatDiseaseCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Postage cards use the same per-citizen loop as SponsorPlay with GameData.increaseCards, then
    /// start cardsCountdown.
    /// </summary>
    public static void SendCards ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sendCardsCost));
        Journal.AddToJournalPurchase("Postage Cards",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sendCardsCost));

        //increase all citizens opinion
        foreach (NonPlayerCharacter Newbie in Lists.Citizens)
        {
            Newbie.IncreaseOpinion(GameData.increaseCards);
        }
        
        DeadfallSaloon.GameTown.cardsCountdown = GameData.buildingBonusRecharge;
        
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Flyers pass 1 to AddBuildingCustomerBonus while AdvertiseCampaign passes 0; apart from cost,
    /// journal text and the achievement, that integer is the only difference in how the two
    /// campaigns act on the saloon.
    /// </summary>
    public static void FlyersCampaign()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sendFlyersCost));
        DeadfallSaloon.PlayerSaloon.AddBuildingCustomerBonus(1);
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Flyers",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sendFlyersCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Bribing lowers suspicion by GameData.suspicionBribeReduction and starts bribeCountdown from
    /// buildingExtraBonusRecharge. AppealToJudge has the same shape with its own constants.
    /// </summary>
    public static void BribeSheriff ()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.bribeSheriffCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        DeadfallSaloon.GameTown.bribeCountdown = GameData.buildingExtraBonusRecharge;
        DeadfallSaloon.PlayerOwner.AdjustSuspicion(-GameData.suspicionBribeReduction);
        Journal.AddToJournalPurchase("Sheriff Bribery",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.bribeSheriffCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_24");
    }

    /// <summary>
    /// Each sabotage action charges the shared GameData.rivalSaloonCost, raises the player's
    /// suspicion by suspicionIncreaseSmall, and starts its own countdown from the shared
    /// rivalSaloonCooldown.
    /// </summary>
    public static void SabotageAlcohol()
    {
        UISounds.instance.PlayPurchase();
        // Here the action point is spent right after the charge, before the countdown and the
        // suspicion change.
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        DeadfallSaloon.GameTown.sabotageAlcoholCountdown = GameData.rivalSaloonCooldown;
        DeadfallSaloon.PlayerOwner.AdjustSuspicion(GameData.suspicionIncreaseSmall);
        Journal.AddToJournalPurchase("Sabotaged Rival Alcohol",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.rivalSaloonCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    public static void SabotageFood()
    {
        UISounds.instance.PlayPurchase();
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        DeadfallSaloon.GameTown.sabotageFoodCountdown = GameData.rivalSaloonCooldown;
        DeadfallSaloon.PlayerOwner.AdjustSuspicion(GameData.suspicionIncreaseSmall);
        Journal.AddToJournalPurchase("Sabotaged Rival Food",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.rivalSaloonCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    public static void SabotageDecoration()
    {
        UISounds.instance.PlayPurchase();
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        DeadfallSaloon.GameTown.sabotageDecorationCountdown = GameData.rivalSaloonCooldown;
        DeadfallSaloon.PlayerOwner.AdjustSuspicion(GameData.suspicionIncreaseSmall);
        Journal.AddToJournalPurchase("Sabotaged Rival Decoration",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.rivalSaloonCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Cease and desist: charges ceaseDesistCost, starts ceaseDesistCountdown from
    /// buildingBonusRecharge, spends the action point and writes a journal entry.
    /// </summary>
    public static void PurchaseCeaseDesist()
    {
        UISounds.instance.PlayPurchase();
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0, GameData.ceaseDesistCost));
        DeadfallSaloon.GameTown.ceaseDesistCountdown = GameData.buildingBonusRecharge;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Cease & Desist",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.ceaseDesistCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// The appeal lowers suspicion by suspicionAppealReduction and uses buildingExtraBonusRecharge
    /// for appealCountdown, like BribeSheriff.
    /// </summary>
    public static void AppealToJudge()
    {
        UISounds.instance.PlayPurchase();
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0, GameData.appealJudgeCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        DeadfallSaloon.GameTown.appealCountdown = GameData.buildingExtraBonusRecharge;
        DeadfallSaloon.PlayerOwner.AdjustSuspicion(-GameData.suspicionAppealReduction);
        Journal.AddToJournalPurchase("Judge Appeal",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.appealJudgeCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Charges and starts nonCompeteCountdown from its own GameData.nonCompeteCountdown constant,
    /// and writes no journal entry.
    /// </summary>
    public static void NonCompeteInjuction()
    {
        UISounds.instance.PlayPurchase();
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0, GameData.nonCompeteCost));
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        DeadfallSaloon.GameTown.nonCompeteCountdown = GameData.nonCompeteCountdown;
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Town fair: opinion is raised for the whole town through IncreaseTownOpinion, then
    /// townFairCountdown is started.
    /// </summary>
    public static void SponsorFair()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.townFairCost));
        Journal.AddToJournalPurchase("Town Fair Sponsorship",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.townFairCost));

        //increase all citizens opinion
        EventConsequences.IncreaseTownOpinion(GameData.increaseTownFair);
        
        DeadfallSaloon.GameTown.townFairCountdown = GameData.buildingBonusRecharge;
        
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// The speech gives the same GameData.fameBusinessIncrease as ActPlay, on its own
    /// townSpeechFameCountdown.
    /// </summary>
    public static void MakeSpeech()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.townSpeechCost));

        DeadfallSaloon.GameTown.townSpeechFameCountdown = GameData.buildingBonusRecharge;
        DeadfallSaloon.PlayerOwner.IncreaseFame(GameData.fameBusinessIncrease);

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Speech",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.townSpeechCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Taking a loan adds cash instead of charging it. The cash goes straight through
    /// IncreaseCashOther without GetItemSellModifier, so the full loanAmount is received.
    /// </summary>
    public static void TakeLoan (Loan _Loan, float _offeredInterest)
    {
        UISounds.instance.PlayPurchase();

        // The offered rate is stored as text multiplied by ten; for example, 0.5 becomes "5".
        // CalculateInterestPayment on the next lines receives the unmultiplied rate.
        _Loan.interestPercentage = (_offeredInterest * 10).ToString();
        _Loan.loanTaken = true;
        // Runs after loanTaken is set, so the interest is calculated on a loan already marked as
        // taken.
        _Loan.CalculateInterestPayment(_offeredInterest);

        DeadfallSaloon.PlayerSaloon.IncreaseCashOther(_Loan.loanAmount);

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();

        // The amount is wrapped in a colour tag inside the text, because AddToJournal receives a
        // plain string rather than an amount.
        string JournalEntry = "Took Loan ($<color=#79b0cf>" + _Loan.loanAmount.ToString() + "</color>)";
        Journal.AddToJournal(JournalType.Custom,JournalEntry);

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_25");
    }

    /// <summary>
    /// Repayment happens entirely inside Loan.PayLoan, which receives _business. This method adds
    /// no cash change, journal entry or achievement of its own.
    /// </summary>
    public static void PayLoan (Loan _Loan, int _business)
    {
        UISounds.instance.PlayPurchase();

        _Loan.PayLoan(_business);

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Smear campaign: charges smearCost, then raises suspicion on hostile citizens rather than on
    /// the player.
    /// </summary>
    public static void SmearCampaign()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.smearCost));

        //Check all nemesis opinions
        foreach (NonPlayerCharacter Thug in Lists.Citizens)
        {
            // The threshold is inclusive: a citizen at -80 is affected and one at -79 is not.
            if (Thug.opinonOfPlayer <= -80)
            {
                // Suspicion is adjusted on the citizen object itself, by GameData.suspicionSmear.
                Thug.AdjustSuspicion(GameData.suspicionSmear);
            }
        }
             
        DeadfallSaloon.GameTown.smearCountdown = GameData.buildingBonusRecharge;
        
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Smear Campaign",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.smearCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Sponsoring a family starts sponsorFamilyCountdown and builds one house; the house cap is
    /// tested in CheckCanUseSponsorService.
    /// </summary>
    public static void Sponsor()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sponsorCost));
        DeadfallSaloon.GameTown.sponsorFamilyCountdown = GameData.buildingExtraExtraBonusRecharge;
        DeadfallSaloon.GameTown.BuildHouse();
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Sponsor Family",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.sponsorCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Newspaper advertising calls AddBuildingCustomerBonus(0) and activates the same achievement
    /// key as SelfPromotionCampaign.
    /// </summary>
    public static void AdvertiseCampaign()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.advertiseSaloonCost));
        DeadfallSaloon.PlayerSaloon.AddBuildingCustomerBonus(0);
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase("Newspaper Advertising",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.advertiseSaloonCost));
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();

        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_30");
    }

    /// <summary>
    /// The promotion raises town opinion like DonateSchoolSupplies and starts selfPromoteCountdown
    /// from buildingBonusRecharge.
    /// </summary>
    public static void SelfPromotionCampaign()
    {
        UISounds.instance.PlayPurchase();

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.selfPromoteCost));
        Journal.AddToJournalPurchase("Newspaper Promotion Campaign",ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(0,GameData.selfPromoteCost));

        EventConsequences.IncreaseTownOpinion(GameData.increaseSelfPromote);
        DeadfallSaloon.GameTown.selfPromoteCountdown = GameData.buildingBonusRecharge;

        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    
        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_30");
    }
}
