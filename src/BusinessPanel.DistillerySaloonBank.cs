/*
 * Fills the business panel's shared action boxes for three kinds of building: a distillery that
 * sells bourbon and gin, a rival saloon that can be sabotaged three ways, and a bank that offers a
 * loan and two permanent stat studies. Each Populate method works through the box indices in
 * order. For each box it switches the box on, sets the portrait, heading, description, cost,
 * inventory and countdown labels, and then rewires the action button and the auto-purchase toggle.
 * Whether a button is enabled is decided by a BusinessActions check, which is given the price from
 * SelectedBusiness.GetItemSellModifier along with the matching town stock, countdown or bonus
 * flag.
 */
using UnityEngine;
using UnityEngine.UI;
using static DeadfallSaloon;
using TMPro;

public partial class BusinessPanel : MonoBehaviour
{
    /// <summary>
    /// Builds two supply boxes, bourbon in box 0 and gin in box 1. Both use the same steps and
    /// differ only in sprite index, text, raw cost field, stock fields and auto flag.
    /// </summary>
    private void PopulateDistillery()
    {
        int ActionBox = 0;

        ActionBoxes[ActionBox].gameObject.SetActive(true);
        // The same ActionBoxes are reused by every Populate method, so every element of the box is
        // set again here rather than assuming anything left from a different building.
        ActionBoxes[ActionBox].Tooltips(1);

        ActionBoxes[ActionBox].Portrait.sprite = GameSprites.instance.DrinkPortraits[2];
        ActionBoxes[ActionBox].HeadingLabel.text = GameText.bourbon + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[ActionBox].DescriptionLabel.text = "Alcohol for serving at your saloon";

        {
            // The shown price is the per-unit price from GetItemSellModifier in mode 1, times
            // GetData.supplyUnitmount, formatted to two decimals. For example, a per-unit price of
            // 0.5 with a supplyUnitmount of 200 shows "$100.00".
            float _SupplyBuyCost = SelectedBusiness.GetItemSellModifier(1, GameData.bourbonCostRaw) * GameData.supplyUnitmount;
            ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + _SupplyBuyCost.ToString("F2") + "</color>)";
        }
        ActionBoxes[ActionBox].InventoryLabel.gameObject.SetActive(true);
        // Shows the town's remaining bourbon stock, which is the same field the purchase call
        // below decreases through its ref argument.
        ActionBoxes[ActionBox].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + GameTown.bourbonForPurchase.ToString() + ")";

        {
            // Supplies have no cooldown, so the countdown label is hidden for this box.
            ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(false);
        }

        {
            ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
            // Unity's AddListener adds to whatever listeners are already there. Without clearing
            // them first, each refresh would stack another purchase handler, and one click would
            // buy several times.
            ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
            ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate
            {
                // The price is worked out inside the delegate, so it is read when the button is
                // clicked, not when the panel was filled. Both stock counts are passed by ref so
                // PurchaseUnit can change the player's and the town's fields directly.
                PlayerSaloon.PurchaseUnit(0, ref PlayerSaloon.bourbonStock, ref GameTown.bourbonForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.bourbonCostRaw), SupplyFamily.Bourbon);
            });

            // The same total as the cost label is recomputed here and passed, together with the
            // town stock and the button, to CheckCanPurchaseSupply. That check alone decides
            // whether the button is enabled.
            float _SupplyCost = SelectedBusiness.GetItemSellModifier(1, GameData.bourbonCostRaw) * GameData.supplyUnitmount;

            if (BusinessActions.CheckCanPurchaseSupply(ActionBoxes[ActionBox].ActionButton, _SupplyCost, GameTown.bourbonForPurchase) == false)
            {
                ActionBoxes[ActionBox].ActionButton.interactable = false;
            }
            else
            {
                ActionBoxes[ActionBox].ActionButton.interactable = true;
            }
        }

        {
            // Listeners are removed before isOn is set. Otherwise, assigning isOn could fire a
            // leftover handler from an earlier fill of this box.
            ActionBoxes[ActionBox].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
            ActionBoxes[ActionBox].AutoPurchaseToggle.gameObject.SetActive(true);
            ActionBoxes[ActionBox].AutoPurchaseToggle.isOn = PlayerSaloon.bourbonAuto;

            // The toggle writes straight into PlayerSaloon.bourbonAuto, so the auto-purchase
            // setting lasts beyond this panel.
            ActionBoxes[ActionBox].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value)
            {
                PlayerSaloon.bourbonAuto = value;
            });
        }

        // Only when the road is obstructed and the town has no bourbon left (zero or less) is the
        // inventory tooltip swapped for the combined inventory and noSupply text. An empty stock
        // with an open road keeps its previous tooltip text.
        if (GameRoad.roadObstructed && GameTown.bourbonForPurchase <= 0)
        {
            ActionBoxes[ActionBox].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }

        // Box 1 repeats the bourbon steps for gin, using DrinkPortraits[3], ginCostRaw, the gin
        // stock fields and ginAuto.
        ActionBox = 1;

        ActionBoxes[ActionBox].gameObject.SetActive(true);
        ActionBoxes[ActionBox].Tooltips(1);

        ActionBoxes[ActionBox].Portrait.sprite = GameSprites.instance.DrinkPortraits[3];
        ActionBoxes[ActionBox].HeadingLabel.text = GameText.gin + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[ActionBox].DescriptionLabel.text = "Alcohol for serving at your saloon";

        {
            float _SupplyBuyCost = SelectedBusiness.GetItemSellModifier(1, GameData.ginCostRaw) * GameData.supplyUnitmount;
            ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + _SupplyBuyCost.ToString("F2") + "</color>)";
        }
        ActionBoxes[ActionBox].InventoryLabel.gameObject.SetActive(true);
        ActionBoxes[ActionBox].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + GameTown.ginForPurchase.ToString() + ")";
        {
            ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(false);
        }

        {
            ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
            ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
            ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate
            {
                // As with bourbon, the click reads the current gin price and passes
                // PlayerSaloon.ginStock and GameTown.ginForPurchase by ref.
                PlayerSaloon.PurchaseUnit(0, ref PlayerSaloon.ginStock, ref GameTown.ginForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.ginCostRaw), SupplyFamily.Gin);
            });

            float _SupplyCost = SelectedBusiness.GetItemSellModifier(1, GameData.ginCostRaw) * GameData.supplyUnitmount;

            if (BusinessActions.CheckCanPurchaseSupply(ActionBoxes[ActionBox].ActionButton, _SupplyCost, GameTown.ginForPurchase) == false)
            {
                ActionBoxes[ActionBox].ActionButton.interactable = false;
            }
            else
            {
                ActionBoxes[ActionBox].ActionButton.interactable = true;
            }
        }

        {
            ActionBoxes[ActionBox].AutoPurchaseToggle.gameObject.SetActive(true);
            // The toggle starts from the stored ginAuto flag so the panel reflects the saved
            // setting.
            ActionBoxes[ActionBox].AutoPurchaseToggle.isOn = PlayerSaloon.ginAuto;

            ActionBoxes[ActionBox].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value)
            {
                PlayerSaloon.ginAuto = value;
            });
        }

        // The same rule as for bourbon: the no-supply tooltip appears only when the road is
        // blocked and the town's gin stock is zero or less.
        if (GameRoad.roadObstructed && GameTown.ginForPurchase <= 0)
        {
            ActionBoxes[ActionBox].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }
    }

    /// <summary>
    /// Builds three sabotage boxes for the rival saloon: alcohol, food and decoration. They share
    /// the sprite, the cost (mode 0 of GetItemSellModifier on rivalSaloonCost) and the description,
    /// and each has its own countdown field and action.
    /// </summary>
    private void PopulateSaloon()
    {
        int ActionBox = 0;

        ActionBoxes[ActionBox].gameObject.SetActive(true);
        ActionBoxes[ActionBox].Tooltips(0);

        ActionBoxes[ActionBox].Portrait.sprite = GameSprites.instance.BusinessPortraits[17];
        ActionBoxes[ActionBox].HeadingLabel.text = "Sabotage Alcohol";
        // The rival rating is read once here, so the text keeps the value from the moment the
        // panel was filled.
        ActionBoxes[ActionBox].DescriptionLabel.text = "Decreases Rival Saloon Rating (<color=#79b0cf>-" + GameData.decreaseRating + "</color>)" + "" + "\nCurrent (<color=#79b0cf>" + GameTown.GetRivalSaloonRating() + "</color>)";
        ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost).ToString("F2") + "</color>)";
        ActionBoxes[ActionBox].InventoryLabel.gameObject.SetActive(false);

        // The countdown label is switched on because the same box may have been hidden by the
        // distillery layout.
        ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(true);

        // Any nonzero countdown is shown as hours remaining. Only exactly zero shows the
        // "available" text.
        if (GameTown.sabotageAlcoholCountdown != 0)
        {
            ActionBoxes[ActionBox].CountdownLabel.Label.text = "(<color=#79b0cf>" + GameTown.sabotageAlcoholCountdown + "</color>) Hours";
        }
        else
        {
            ActionBoxes[ActionBox].CountdownLabel.Label.text = GameText.available;
        }

        // Cost and countdown are kept in locals that the food and decoration boxes reuse further
        // down. They are reassigned for each box before the check.
        float _Cost = SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost);
        int _Countdown = GameTown.sabotageAlcoholCountdown;

        // CheckCanUseBuildingService gets the price and the remaining countdown, and its result
        // alone sets whether the button can be clicked.
        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[ActionBox].ActionButton, _Cost, _Countdown))
        {
            ActionBoxes[ActionBox].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[ActionBox].ActionButton.interactable = false;
        }

        ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Sabotage";
        ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate { BusinessActions.SabotageAlcohol(); });

        // Sabotage has no auto option, so the toggle left visible by the distillery layout is
        // hidden.
        ActionBoxes[ActionBox].AutoPurchaseToggle.gameObject.SetActive(false);

        // Box 1 follows the alcohol steps, driven by sabotageFoodCountdown and SabotageFood.
        ActionBox = 1;

        ActionBoxes[ActionBox].gameObject.SetActive(true);
        ActionBoxes[ActionBox].Tooltips(0);

        ActionBoxes[ActionBox].Portrait.sprite = GameSprites.instance.BusinessPortraits[17];
        ActionBoxes[ActionBox].HeadingLabel.text = "Sabotage Food";
        ActionBoxes[ActionBox].DescriptionLabel.text = "Decreases Rival Saloon Rating (<color=#79b0cf>-" + GameData.decreaseRating + "</color>)" + "" + "\nCurrent (<color=#79b0cf>" + GameTown.GetRivalSaloonRating() + "</color>)";
        ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost).ToString("F2") + "</color>)";
        ActionBoxes[ActionBox].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(true);

        if (GameTown.sabotageFoodCountdown != 0)
        {
            ActionBoxes[ActionBox].CountdownLabel.Label.text = "(<color=#79b0cf>" + GameTown.sabotageFoodCountdown + "</color>) Hours";
        }
        else
        {
            ActionBoxes[ActionBox].CountdownLabel.Label.text = GameText.available;
        }

        _Cost = SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost);
        _Countdown = GameTown.sabotageFoodCountdown;

        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[ActionBox].ActionButton, _Cost, _Countdown))
        {
            ActionBoxes[ActionBox].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[ActionBox].ActionButton.interactable = false;
        }

        ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Sabotage";
        ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate { BusinessActions.SabotageFood(); });

        ActionBoxes[ActionBox].AutoPurchaseToggle.gameObject.SetActive(false);

        // Box 2 follows the same steps, driven by sabotageDecorationCountdown and
        // SabotageDecoration.
        ActionBox = 2;

        ActionBoxes[ActionBox].gameObject.SetActive(true);
        ActionBoxes[ActionBox].Tooltips(0);

        ActionBoxes[ActionBox].Portrait.sprite = GameSprites.instance.BusinessPortraits[17];
        ActionBoxes[ActionBox].HeadingLabel.text = "Sabotage Decoration";
        ActionBoxes[ActionBox].DescriptionLabel.text = "Decreases Rival Saloon Rating (<color=#79b0cf>-" + GameData.decreaseRating + "</color>)" + "" + "\nCurrent (<color=#79b0cf>" + GameTown.GetRivalSaloonRating() + "</color>)";
        ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost).ToString("F2") + "</color>)";
        ActionBoxes[ActionBox].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(true);

        if (GameTown.sabotageDecorationCountdown != 0)
        {
            ActionBoxes[ActionBox].CountdownLabel.Label.text = "(<color=#79b0cf>" + GameTown.sabotageDecorationCountdown + "</color>) Hours";
        }
        else
        {
            ActionBoxes[ActionBox].CountdownLabel.Label.text = GameText.available;
        }

        _Cost = SelectedBusiness.GetItemSellModifier(0, GameData.rivalSaloonCost);
        _Countdown = GameTown.sabotageDecorationCountdown;

        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[ActionBox].ActionButton, _Cost, _Countdown))
        {
            ActionBoxes[ActionBox].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[ActionBox].ActionButton.interactable = false;
        }

        ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Sabotage";
        ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate { BusinessActions.SabotageDecoration(); });

        ActionBoxes[ActionBox].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Builds the bank boxes. Box 0 switches between taking and repaying a single loan, and boxes 1
    /// and 2 are one-off permanent studies for gambling and finances.
    /// </summary>
    private void PopulateBank()
    {
        int ActionBox = 0;

        ActionBoxes[ActionBox].gameObject.SetActive(true);
        ActionBoxes[ActionBox].Tooltips();

        // Only the first entry of LoansAvailableBank is used, so the list must hold at least one
        // loan before this runs. The click handlers below capture this same object.
        Loan _Loan = Lists.LoansAvailableBank[0];

        ActionBoxes[ActionBox].Portrait.sprite = GameSprites.instance.BusinessPortraits[12];

        // loanTaken chooses between two layouts. An open loan shows the offer, while a taken loan
        // shows the remaining amount, daily payment and interest rate stored on the loan.
        if (_Loan.loanTaken == false)
        {
            ActionBoxes[ActionBox].HeadingLabel.text = "Loan";

            ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + GameData.newLoanAmount + ")";
            ActionBoxes[ActionBox].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";
            // The advertised total interest is the interest modifier times 10, so a modifier of
            // 1.5 is shown as "15%".
            ActionBoxes[ActionBox].DescriptionLabel.text = "Loan Available (<color=#79b0cf>$" + _Loan.loanAmount + "</color>) (<color=#79b0cf>" + (SelectedBusiness.GetInterestModifier() * 10f) + "%</color>) total interest. \n\nPayable Each Day";
            ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(false);
        }
        else
        {
            ActionBoxes[ActionBox].HeadingLabel.text = "Loan";

            ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + GameData.newLoanAmount + ")";
            ActionBoxes[ActionBox].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>None</color>)";
            ActionBoxes[ActionBox].DescriptionLabel.text = "Remaining (<color=#79b0cf>$" + _Loan.loanAmount + "</color>)\nDaily (<color=#79b0cf>$" + _Loan.interestPayment + "</color>) \nInterest (<color=#79b0cf>" + _Loan.interestPercentage + "%</color>)";
            ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(false);
        }

        if (_Loan.loanTaken == false)
        {
            ActionBoxes[ActionBox].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "Take <color=#79b0cf>Loan</color>");

            ActionBoxes[ActionBox].ActionButton.interactable = true;
            ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Take Loan";
            ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
            // The interest modifier is evaluated inside the delegate, so TakeLoan gets the value
            // current at click time.
            ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate { BusinessActions.TakeLoan(_Loan, SelectedBusiness.GetInterestModifier()); });
        }
        else
        {
            // Repaying is allowed only when total saloon cash covers the whole remaining amount.
            // For example, a remaining amount of 500 with cash of 499.99 disables the button and
            // shows the "Cannot Afford" tooltip.
            if (PlayerSaloon.saloonTotalCash >= _Loan.loanAmount)
            {
                ActionBoxes[ActionBox].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Repay</color> Loan");
                ActionBoxes[ActionBox].ActionButton.interactable = true;
            }
            else
            {
                ActionBoxes[ActionBox].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
                ActionBoxes[ActionBox].ActionButton.interactable = false;
            }

            ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Repay Loan";
            ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
            ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate { BusinessActions.PayLoan(_Loan, 1); });
        }

        // This check runs after both loan branches, so having no action points overrides whatever
        // tooltip and enabled state they set. Moving it earlier would let those branches switch
        // the button back on.
        if (PlayerOwner.actionPoints <= 0)
        {
            ActionBoxes[ActionBox].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");

            ActionBoxes[ActionBox].ActionButton.interactable = false;
        }

        ActionBoxes[ActionBox].AutoPurchaseToggle.gameObject.SetActive(false);

        ActionBox = 1;

        ActionBoxes[ActionBox].gameObject.SetActive(true);
        ActionBoxes[ActionBox].Tooltips(0);

        ActionBoxes[ActionBox].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
        ActionBoxes[ActionBox].HeadingLabel.text = "Study Stock Market";
        // The bonus amount comes from GameData.attributeBonusFromBuildingPermanent, so the text
        // follows any change to that value.
        ActionBoxes[ActionBox].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent.ToString() + "</color>) Gambling (Permanent)";
        ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";
        ActionBoxes[ActionBox].InventoryLabel.gameObject.SetActive(true);

        // gamblingBonus marks the study as already bought, and the label switches from "available"
        // to "purchased".
        if (!GameTown.gamblingBonus)
        {
            ActionBoxes[ActionBox].InventoryLabel.Label.text = GameText.available;
        }
        else
        {
            ActionBoxes[ActionBox].InventoryLabel.Label.text = GameText.purchased;
        }
        ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
        ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate { BusinessActions.IncreaseStat(3); });

        // CheckCanUseBuildingStat is given the price, the owner's current gambling value and the
        // bought flag, and its answer alone decides whether the button is enabled.
        if (BusinessActions.CheckCanUseBuildingStat(ActionBoxes[ActionBox].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), PlayerOwner.gambling, GameTown.gamblingBonus) == false)
        {
            ActionBoxes[ActionBox].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[ActionBox].ActionButton.interactable = true;
        }

        ActionBoxes[ActionBox].AutoPurchaseToggle.gameObject.SetActive(false);

        // Box 2 repeats the study steps for finances, using PlayerOwner.finances, financesBonus
        // and IncreaseStat(4).
        ActionBox = 2;

        ActionBoxes[ActionBox].gameObject.SetActive(true);
        ActionBoxes[ActionBox].Tooltips(0);

        ActionBoxes[ActionBox].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
        ActionBoxes[ActionBox].HeadingLabel.text = "Study Finances";
        ActionBoxes[ActionBox].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent.ToString() + "</color>) Finances (Permanent)";
        ActionBoxes[ActionBox].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";
        ActionBoxes[ActionBox].InventoryLabel.gameObject.SetActive(true);
        // The finances study shows "purchased" once financesBonus is set, in the same way as the
        // gambling study.
        if (!GameTown.financesBonus)
        {
            ActionBoxes[ActionBox].InventoryLabel.Label.text = GameText.available;
        }
        else
        {
            ActionBoxes[ActionBox].InventoryLabel.Label.text = GameText.purchased;
        }
        ActionBoxes[ActionBox].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[ActionBox].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
        ActionBoxes[ActionBox].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[ActionBox].ActionButton.onClick.AddListener(delegate { BusinessActions.IncreaseStat(4); });

        if (BusinessActions.CheckCanUseBuildingStat(ActionBoxes[ActionBox].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), PlayerOwner.finances, GameTown.financesBonus) == false)
        {
            ActionBoxes[ActionBox].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[ActionBox].ActionButton.interactable = true;
        }

        ActionBoxes[ActionBox].AutoPurchaseToggle.gameObject.SetActive(false);
    }
}
