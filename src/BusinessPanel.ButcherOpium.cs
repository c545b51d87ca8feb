/*
 * Fills the business panel's reusable action boxes for two shop types: a butcher (light meat,
 * heavy meat, a dog, cooking study) and an opium seller (opium supply, knife, a loan). Each method
 * works through fixed slot indices in ActionBoxes and writes labels and prices from
 * SelectedBusiness's sell modifier. It then replaces the button and toggle listeners and sets each
 * button's interactable state from a BusinessActions check. The click handlers read and change
 * shared static state in PlayerSaloon, GameTown and PlayerOwner, so SelectedBusiness must be set
 * before either method runs.
 */
using SavegameProScripts;
using System;
using UnityEngine;
using UnityEngine.UI;
using static DeadfallSaloon;
using ModelShark;
using TMPro;

public partial class BusinessPanel : MonoBehaviour
{
    /// <summary>
    /// Writes slots 0 to 3, so ActionBoxes needs at least four entries; any higher slots keep
    /// whatever state they already had.
    /// </summary>
    private void PopulateButcher()
    {
        // Check if my player owns this business
        bool TempIsMyBusiness = false;
        TempIsMyBusiness = SelectedBusiness.playerOwned;

        int TempSlot = 0;

        //------------------------------------------------ Butcher Products ----------------------------------------------------
        // Light Meat
        ActionBoxes[TempSlot].gameObject.SetActive(true);
        ActionBoxes[TempSlot].Tooltips(1);
        ActionBoxes[TempSlot].Portrait.sprite = GameSprites.instance.FoodPortraits[2];
        // The "x200" in the heading is literal text and is not derived from
        // GameData.supplyUnitmount, so changing the unit amount does not change this label.
        ActionBoxes[TempSlot].HeadingLabel.text = GameText.lightMeat + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[TempSlot].DescriptionLabel.text = "Food for serving at your saloon";
        // Shows the price of a whole supply unit: the per-item price from GetItemSellModifier(1,
        // raw cost) times GameData.supplyUnitmount, with two decimals. For example, a per-item
        // price of 0.5 and a unit amount of 200 give "$100.00".
        ActionBoxes[TempSlot].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.lightMeatCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
        ActionBoxes[TempSlot].InventoryLabel.gameObject.SetActive(true);
        // The count comes from the town-wide pool in GameTown, the same field the purchase handler
        // below takes stock from.
        ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + GameTown.lightMeatForPurchase.ToString() + ")";

        ActionBoxes[TempSlot].CountdownLabel.gameObject.SetActive(false);
        ActionBoxes[TempSlot].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        // The box is reused on every populate, so old handlers must be cleared first; otherwise
        // each refresh would add another handler and one click would buy several times.
        ActionBoxes[TempSlot].ActionButton.onClick.RemoveAllListeners();
        // The closure calls GetItemSellModifier when clicked, not when the panel is filled, so the
        // price charged follows SelectedBusiness at click time. The two ref arguments let
        // PurchaseUnit change both the player's stock field and the town pool field directly.
        ActionBoxes[TempSlot].ActionButton.onClick.AddListener(delegate
        {
            // Remove the number of supply units from town and give it to the player
            PlayerSaloon.PurchaseUnit(1, ref PlayerSaloon.lightMeatStock, ref GameTown.lightMeatForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.lightMeatCostRaw), SupplyFamily.LightMeat);
        });

        // Check if we can afford to purchase these supplies
        if (!BusinessActions.CheckCanPurchaseSupply(ActionBoxes[TempSlot].ActionButton, (SelectedBusiness.GetItemSellModifier(1, GameData.lightMeatCostRaw) * GameData.supplyUnitmount) , GameTown.lightMeatForPurchase))
        {
            // Both branches are needed because the button keeps its interactable state from the
            // last populate; the check result alone decides it here.
            ActionBoxes[TempSlot].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[TempSlot].ActionButton.interactable = true;
        }

        // Auto Purchase
        ActionBoxes[TempSlot].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[TempSlot].AutoPurchaseToggle.gameObject.SetActive(true);
        // The old listener is removed before isOn is set, because setting Toggle.isOn raises
        // onValueChanged in Unity and would otherwise fire a stale handler.
        ActionBoxes[TempSlot].AutoPurchaseToggle.isOn = PlayerSaloon.lightMeatAuto;
        ActionBoxes[TempSlot].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value)
        {
            // The flag lives on PlayerSaloon, so the auto-purchase choice persists after the panel
            // closes and is shared by every butcher that shows this slot.
            PlayerSaloon.lightMeatAuto = value;
        });

        // Check if the road is obstructed, if it is change tooltip text
        if (GameRoad.roadObstructed == true && GameTown.lightMeatForPurchase <= 0)
        {
            // The tooltip is overridden only when the road is obstructed and the pool is empty
            // (zero or below); in every other case it keeps the text set by Tooltips.
            ActionBoxes[TempSlot].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }

        // Slot 1 repeats the slot 0 steps for heavy meat. Only the sprite index, the cost field,
        // the stock fields and the auto flag differ.
        TempSlot = 1;

        // Heavy Meat
        ActionBoxes[TempSlot].gameObject.SetActive(true);
        ActionBoxes[TempSlot].Tooltips(1);
        ActionBoxes[TempSlot].Portrait.sprite = GameSprites.instance.FoodPortraits[3];
        ActionBoxes[TempSlot].HeadingLabel.text = GameText.heavyMeat + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[TempSlot].DescriptionLabel.text = "Food for serving at your saloon";
        ActionBoxes[TempSlot].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.heavyMeatCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
        ActionBoxes[TempSlot].InventoryLabel.gameObject.SetActive(true);
        ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + GameTown.heavyMeatForPurchase.ToString() + ")";
        ActionBoxes[TempSlot].CountdownLabel.gameObject.SetActive(false);
        ActionBoxes[TempSlot].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[TempSlot].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[TempSlot].ActionButton.onClick.AddListener(delegate
        {
            // Remove the number of supply units from town and give it to the player
            PlayerSaloon.PurchaseUnit(1, ref PlayerSaloon.heavyMeatStock, ref GameTown.heavyMeatForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.heavyMeatCostRaw), SupplyFamily.HeavyMeat);

        });

        // Check if we can afford to purchase these supplies
        if (!BusinessActions.CheckCanPurchaseSupply(ActionBoxes[TempSlot].ActionButton, (SelectedBusiness.GetItemSellModifier(1, GameData.heavyMeatCostRaw) * GameData.supplyUnitmount), GameTown.heavyMeatForPurchase))
        {
            ActionBoxes[TempSlot].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[TempSlot].ActionButton.interactable = true;
        }

        // Auto Purchase
        ActionBoxes[TempSlot].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[TempSlot].AutoPurchaseToggle.gameObject.SetActive(true);
        ActionBoxes[TempSlot].AutoPurchaseToggle.isOn = PlayerSaloon.heavyMeatAuto;
        ActionBoxes[TempSlot].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value)
        {
            PlayerSaloon.heavyMeatAuto = value;
        });

        // Check if the road is obstructed, if it is change tooltip text
        if (GameRoad.roadObstructed == true && GameTown.heavyMeatForPurchase <= 0)
        {
            ActionBoxes[TempSlot].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }

        // Slot 2 is a one-off purchase, so it has no stock pool, no supply-unit multiplier and no
        // auto-purchase toggle.
        TempSlot = 2;

        // Dog
        ActionBoxes[TempSlot].gameObject.SetActive(true);
        ActionBoxes[TempSlot].Tooltips(0);
        ActionBoxes[TempSlot].Portrait.sprite = GameSprites.instance.BusinessPortraits[25];
        ActionBoxes[TempSlot].HeadingLabel.text = "Butcher's Dog (Own)";
        ActionBoxes[TempSlot].DescriptionLabel.text = "Daily Stress Reduction \n(<color=#79b0cf>-" + GameData.stressReductionPet.ToString() + "</color>)";
        // The cost uses mode 0 of GetItemSellModifier on the flat dog cost and is not multiplied
        // by supplyUnitmount, since only one dog is sold.
        ActionBoxes[TempSlot].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.dogCost).ToString("F2") + "</color>)";
        ActionBoxes[TempSlot].InventoryLabel.gameObject.SetActive(true);
        // PlayerOwner.dogOwned is a single flag, so the dog is bought once per player, not once
        // per butcher.
        if (PlayerOwner.dogOwned == false)
        {
            ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";
        }
        else
        {
            ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.purchased;
        }
        ActionBoxes[TempSlot].CountdownLabel.gameObject.SetActive(false);
        ActionBoxes[TempSlot].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[TempSlot].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[TempSlot].ActionButton.onClick.AddListener(delegate
        {
            BusinessActions.PurchaseDog();
        });
        // Check if we can afford to purchase this item
        if (!BusinessActions.CheckCanPurchaseItem(ActionBoxes[TempSlot].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.dogCost), PlayerOwner.dogOwned))
        {
            ActionBoxes[TempSlot].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[TempSlot].ActionButton.interactable = true;
        }
        if (PlayerOwner.dogOwned == true)
        {
            // This runs after the affordability check, so when the dog is already owned this text
            // is what the button's tooltip ends up with.
            ActionBoxes[TempSlot].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");
        }
        // The toggle is hidden explicitly because a previous populate may have left it visible in
        // this slot.
        ActionBoxes[TempSlot].AutoPurchaseToggle.gameObject.SetActive(false);

        // Slot 3 sells a permanent stat increase whose availability is tracked by
        // GameTown.cookingBonus rather than by any player flag.
        TempSlot = 3;

        // Cooking 
        ActionBoxes[TempSlot].gameObject.SetActive(true);
        ActionBoxes[TempSlot].Tooltips(0);
        ActionBoxes[TempSlot].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
        ActionBoxes[TempSlot].HeadingLabel.text = "Study Cooking";
        ActionBoxes[TempSlot].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent.ToString() + "</color>) " + "Cooking (Permanent)";
        ActionBoxes[TempSlot].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";
        ActionBoxes[TempSlot].InventoryLabel.gameObject.SetActive(true);
        // While cookingBonus is false the study shows as available; once it is true the label
        // reads purchased.
        if (GameTown.cookingBonus == false)
        {
            ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.available;
        }
        else
        {
            ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.purchased;
        }
        ActionBoxes[TempSlot].CountdownLabel.gameObject.SetActive(false);
        // The button reads "Study" here instead of the shared purchase text, so it must be set on
        // every populate to overwrite what a previous business left.
        ActionBoxes[TempSlot].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
        ActionBoxes[TempSlot].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[TempSlot].ActionButton.onClick.AddListener(delegate
        {
            BusinessActions.IncreaseStat(1);
        });
        // Check if we can afford to purchase this item
        if (!BusinessActions.CheckCanUseBuildingStat(ActionBoxes[TempSlot].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), PlayerOwner.cooking, GameTown.cookingBonus))
        {
            ActionBoxes[TempSlot].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[TempSlot].ActionButton.interactable = true;
        }
        ActionBoxes[TempSlot].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Writes slots 0 to 2, so slot 3 keeps whatever state it had before this call.
    /// </summary>
    private void PopulateOpium()
    {
        // Check if my player owns this business
        bool TempIsMyBusiness = false;
        TempIsMyBusiness = SelectedBusiness.playerOwned;

        int TempSlot = 0;

        ActionBoxes[TempSlot].gameObject.SetActive(true);
        ActionBoxes[TempSlot].Tooltips(1);
        ActionBoxes[TempSlot].Portrait.sprite = GameSprites.instance.OtherPortraits[0];
        ActionBoxes[TempSlot].HeadingLabel.text = GameText.opium + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[TempSlot].DescriptionLabel.text = GameText.opium + " for selling at your saloon";
        ActionBoxes[TempSlot].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.opiumCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
        ActionBoxes[TempSlot].InventoryLabel.gameObject.SetActive(true);
        ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + GameTown.opiumForPurchase.ToString() + ")";
        ActionBoxes[TempSlot].CountdownLabel.gameObject.SetActive(false);
        ActionBoxes[TempSlot].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[TempSlot].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[TempSlot].ActionButton.onClick.AddListener(delegate
        {
            // The same purchase path as the butcher meats, now with the opium stock fields and the
            // opium supply family. The price is again read at click time.
            PlayerSaloon.PurchaseUnit(2, ref PlayerSaloon.opiumStock, ref GameTown.opiumForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.opiumCostRaw), SupplyFamily.Opium);
        });

        // Check if we can afford to purchase these supplies
        if (!BusinessActions.CheckCanPurchaseSupply(ActionBoxes[TempSlot].ActionButton, (SelectedBusiness.GetItemSellModifier(1, GameData.opiumCostRaw) * GameData.supplyUnitmount) , GameTown.opiumForPurchase))
        {
            ActionBoxes[TempSlot].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[TempSlot].ActionButton.interactable = true;
        }

        // Auto Purchase
        ActionBoxes[TempSlot].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[TempSlot].AutoPurchaseToggle.gameObject.SetActive(true);
        ActionBoxes[TempSlot].AutoPurchaseToggle.isOn = PlayerSaloon.opiumAuto;
        ActionBoxes[TempSlot].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value)
        {
            PlayerSaloon.opiumAuto = value;
        });

        // Check if the road is obstructed, if it is change tooltip text
        if (GameRoad.roadObstructed == true && GameTown.opiumForPurchase <= 0)
        {
            ActionBoxes[TempSlot].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }

        TempSlot = 1;

        // Knife
        ActionBoxes[TempSlot].gameObject.SetActive(true);
        ActionBoxes[TempSlot].Tooltips(0);
        ActionBoxes[TempSlot].Portrait.sprite = GameSprites.instance.BusinessPortraits[17];
        ActionBoxes[TempSlot].HeadingLabel.text = "Knife";
        // The knife is a one-off item tracked by PlayerOwner.hasKnife. Its bonus text comes from
        // GameData.knifeBonus, so both values stay in step.
        ActionBoxes[TempSlot].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.knifeBonus.ToString() + "</color>) Saloon Muscle Bonus (Permanent)";
        ActionBoxes[TempSlot].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.knifeCost).ToString("F2") + "</color>)";
        ActionBoxes[TempSlot].InventoryLabel.gameObject.SetActive(true);
        if (PlayerOwner.hasKnife == false)
        {
            ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";
        }
        else
        {
            ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.purchased;
        }
        ActionBoxes[TempSlot].CountdownLabel.gameObject.SetActive(false);
        ActionBoxes[TempSlot].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[TempSlot].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[TempSlot].ActionButton.onClick.AddListener(delegate
        {
            BusinessActions.PurchaseKnife();
        });
        // Check if we can afford to purchase this item
        if (!BusinessActions.CheckCanPurchaseItem(ActionBoxes[TempSlot].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.knifeCost), PlayerOwner.hasKnife))
        {
            ActionBoxes[TempSlot].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[TempSlot].ActionButton.interactable = true;
        }
        ActionBoxes[TempSlot].AutoPurchaseToggle.gameObject.SetActive(false);

        // Loan
        TempSlot = 2;
        ActionBoxes[TempSlot].gameObject.SetActive(true);
        ActionBoxes[TempSlot].Tooltips();

        Loan TempLoan;
        // Only the first entry of LoansAvailableOpium is used, and indexing an empty collection
        // throws, so the list must hold at least one loan before this runs.
        TempLoan = Lists.LoansAvailableOpium[0];

        ActionBoxes[TempSlot].Portrait.sprite = GameSprites.instance.BusinessPortraits[12];

        // The slot has two states. An untaken loan shows the offer and its interest, while a taken
        // loan shows the remaining balance, daily payment and interest percentage stored on the
        // loan.
        if (!TempLoan.loanTaken)
        {
            ActionBoxes[TempSlot].HeadingLabel.text = "Loan";
            // The cost label shows GameData.newLoanAmount, while the description below shows
            // TempLoan.loanAmount, so the two figures can differ.
            ActionBoxes[TempSlot].CostLabel.Label.text = "(<color=#79b0cf>$" + GameData.newLoanAmount.ToString() + ")";
            ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";
            // The displayed rate is GetInterestModifier() times 10. For example, a modifier of 1.5
            // shows "15%".
            ActionBoxes[TempSlot].DescriptionLabel.text = "Loan Available (<color=#79b0cf>$" + TempLoan.loanAmount.ToString() + "</color>) (<color=#79b0cf>" + (SelectedBusiness.GetInterestModifier() * 10) + "%</color>) total interest. \n\nPayable Each Day";
            ActionBoxes[TempSlot].CountdownLabel.gameObject.SetActive(false);
        }
        else
        {
            ActionBoxes[TempSlot].HeadingLabel.text = "Loan";
            ActionBoxes[TempSlot].CostLabel.Label.text = "(<color=#79b0cf>$" + GameData.newLoanAmount.ToString() + ")";
            ActionBoxes[TempSlot].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>None</color>)";
            ActionBoxes[TempSlot].DescriptionLabel.text = "Remaining (<color=#79b0cf>$" + TempLoan.loanAmount.ToString() + "</color>)\nDaily (<color=#79b0cf>$" + TempLoan.interestPayment.ToString() + "</color>) \nInterest (<color=#79b0cf>" + TempLoan.interestPercentage + "%</color>)";
            ActionBoxes[TempSlot].CountdownLabel.gameObject.SetActive(false);
        }
        if (!TempLoan.loanTaken)
        {
            ActionBoxes[TempSlot].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Take <color=#79b0cf>Loan</color>");
            // Taking a loan is enabled with no cash check, but the action-point check further down
            // can still disable it.
            ActionBoxes[TempSlot].ActionButton.interactable = true;
            ActionBoxes[TempSlot].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Take Loan";
            ActionBoxes[TempSlot].ActionButton.onClick.RemoveAllListeners();
            ActionBoxes[TempSlot].ActionButton.onClick.AddListener(delegate
            {
                // The interest modifier is read when the button is clicked and handed to TakeLoan
                // along with the loan entry.
                BusinessActions.TakeLoan(TempLoan, SelectedBusiness.GetInterestModifier());
            });
        }
        else
        {
            // Repaying needs cash of at least the remaining loanAmount. For example, 450 cash
            // against a 500 balance disables the button and shows "Cannot Afford".
            if (PlayerSaloon.saloonTotalCash >= TempLoan.loanAmount)
            {
                ActionBoxes[TempSlot].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Repay</color> Loan");
                ActionBoxes[TempSlot].ActionButton.interactable = true;
            }
            else
            {
                ActionBoxes[TempSlot].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
                ActionBoxes[TempSlot].ActionButton.interactable = false;
            }
            ActionBoxes[TempSlot].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Repay Loan";
            // Listeners are cleared in both branches because the same button toggles between the
            // take and repay handlers as the loan state changes.
            ActionBoxes[TempSlot].ActionButton.onClick.RemoveAllListeners();
            ActionBoxes[TempSlot].ActionButton.onClick.AddListener(delegate
            {
                BusinessActions.PayLoan(TempLoan, 0);
            });
        }

        // This runs last, so with zero or fewer action points it overrides both the take and the
        // repay state, whatever the cash. Only the loan slot checks action points here.
        if (PlayerOwner.actionPoints <= 0)
        {
            ActionBoxes[TempSlot].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");
            ActionBoxes[TempSlot].ActionButton.interactable = false;
        }
        // The loan is not a repeat purchase, so the auto-purchase toggle left over from an earlier
        // populate is hidden.
        ActionBoxes[TempSlot].AutoPurchaseToggle.gameObject.SetActive(false);
    }
}
