/*
 * Fills the shared ActionBoxes slots of the business panel for three kinds of business: a general
 * store (coffee, cigars and whiskey supplies plus a derringer), a pig farm (body disposal, a
 * pig-chasing game and a piglet) and a baker (grain and dessert supplies plus a cooking-fair
 * sponsorship). Each slot is set up in the same order: show it, set its portrait, heading,
 * description and a cost taken from SelectedBusiness.GetItemSellModifier, then either an inventory
 * or a countdown label, and then the button caption, click handler and interactable flag, where
 * the flag comes from a BusinessActions check. Handlers and toggles read and write the shared game
 * state in DeadfallSaloon.PlayerSaloon, PlayerOwner, GameTown and GameRoad. Because the same slot
 * objects are reused for each business, every listener is removed before a new one is added.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Linq;

public partial class BusinessPanel : MonoBehaviour
{
    /// <summary>
    /// Sets slots 0 to 3. Slots 0 to 2 are bulk supply rows that share one pattern, and slot 3 is a
    /// single-item gun row.
    /// </summary>
    void PopulateGeneralStore()
    {
        var owned = SelectedBusiness.playerOwned;
        int index = 0;

        //Coffee
        ActionBoxes[index].gameObject.SetActive(true);
        // Supply rows pass 1 here, while the gun row and the service rows in the other methods
        // pass 0.
        ActionBoxes[index].Tooltips(1);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.OtherPortraits[1];
        ActionBoxes[index].HeadingLabel.text = GameText.coffee + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[index].DescriptionLabel.text = GameText.coffee + " for selling at your saloon";
        // The label shows the price of a whole batch, which is the modified per-unit cost times
        // GameData.supplyUnitmount, formatted to two decimals. For example, a modified unit cost
        // of 0.25 with a unit amount of 200 reads "$50.00". The "x200" in the heading is literal
        // text and does not follow supplyUnitmount.
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.coffeeCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(true);
        // Shows how many units the town currently has on offer. The purchase handler and the check
        // below read the same field.
        ActionBoxes[index].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.coffeeForPurchase + ")";
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        // The slot may still carry the handler of another business or of an earlier population.
        // Without this removal, one click would run every purchase that was ever attached to the
        // slot.
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // The lambda works out the price again when the click happens, from whatever
            // SelectedBusiness is at that time, and passes the per-unit cost rather than the batch
            // cost. The stock fields are passed by ref so PurchaseUnit can change the player's
            // stock and the town's pool directly. Coffee and cigars pass 2 as the first argument,
            // whiskey passes 0, and grain and dessert pass 1.
            DeadfallSaloon.PlayerSaloon.PurchaseUnit(2, ref DeadfallSaloon.PlayerSaloon.coffeeStock, ref DeadfallSaloon.GameTown.coffeeForPurchase, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.coffeeCostRaw), SupplyFamily.Coffee);
        });
        // The check receives the button, the batch cost that the label shows and the town's
        // available count. Its boolean decides whether the button can be clicked.
        var ableCoffee = BusinessActions.CheckCanPurchaseSupply(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.coffeeCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.coffeeForPurchase);
        // This branch has the same effect as setting interactable to ableCoffee.
        if (ableCoffee == false)
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }

        // Listeners are cleared before isOn is assigned. Assigning a changed isOn raises
        // onValueChanged, and the old listener would then write this value into the auto flag of
        // whichever supply the slot showed before.
        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(true);
        ActionBoxes[index].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.coffeeAuto;
        // The toggle writes straight into the saloon's coffeeAuto flag, so no further save step
        // happens here.
        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value) {
            DeadfallSaloon.PlayerSaloon.coffeeAuto = value;
        });

        // The no-supply tooltip text goes on the inventory label only when the road is obstructed
        // and the town has nothing left. In every other case this code leaves the tooltip text
        // unchanged.
        if (DeadfallSaloon.GameRoad.roadObstructed == true && (DeadfallSaloon.GameTown.coffeeForPurchase <= 0))
        {
            ActionBoxes[index].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }


        //Cigars
        index = 1;
        // The cigars row repeats the coffee pattern with the cigar portrait, cost field, stock
        // fields and auto flag.
        ActionBoxes[index].gameObject.SetActive(true);
        ActionBoxes[index].Tooltips(1);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.OtherPortraits[2];
        ActionBoxes[index].HeadingLabel.text = GameText.cigars + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[index].DescriptionLabel.text = GameText.cigars + " for selling at your saloon";
        // The batch price is computed the same way as for coffee, using GameData.cigarCostRaw.
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.cigarCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(true);
        ActionBoxes[index].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.cigarsForPurchase + ")";
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // The purchase goes into cigarsStock and out of the town's cigarsForPurchase, at the
            // per-unit modified cigar cost.
            DeadfallSaloon.PlayerSaloon.PurchaseUnit(2, ref DeadfallSaloon.PlayerSaloon.cigarsStock, ref DeadfallSaloon.GameTown.cigarsForPurchase, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.cigarCostRaw), SupplyFamily.Cigars);
        });
        var ableCigar = BusinessActions.CheckCanPurchaseSupply(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.cigarCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.cigarsForPurchase);
        if (ableCigar == false)
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }

        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(true);
        // The toggle is loaded from cigarsAuto after its old listeners are removed, for the same
        // reason given for the coffee row.
        ActionBoxes[index].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.cigarsAuto;
        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value) {
            DeadfallSaloon.PlayerSaloon.cigarsAuto = value;
        });

        // The road-obstruction tooltip uses the same condition, here tested against the town's
        // cigar pool.
        if (DeadfallSaloon.GameRoad.roadObstructed == true && (DeadfallSaloon.GameTown.cigarsForPurchase <= 0))
        {
            ActionBoxes[index].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }


        //Whiskey
        index = 2;
        // The whiskey row follows the supply pattern but takes its portrait from DrinkPortraits
        // and uses a fixed description string.
        ActionBoxes[index].gameObject.SetActive(true);
        ActionBoxes[index].Tooltips(1);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.DrinkPortraits[1];
        ActionBoxes[index].HeadingLabel.text = GameText.whiskey + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[index].DescriptionLabel.text = "Alcohol for serving at your saloon";
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.whiskeyCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(true);
        ActionBoxes[index].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.whiskeyForPurchase + ")";
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // Whiskey passes 0 as the first argument to PurchaseUnit, where the other supplies
            // pass 1 or 2.
            DeadfallSaloon.PlayerSaloon.PurchaseUnit(0, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, ref DeadfallSaloon.GameTown.whiskeyForPurchase, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.whiskeyCostRaw), SupplyFamily.Whiskey);
        });
        // The check uses the whiskey batch cost and the town's whiskey count, and its result sets
        // the interactable flag below.
        var ableWhiskey = BusinessActions.CheckCanPurchaseSupply(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.whiskeyCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.whiskeyForPurchase);
        if (ableWhiskey == false)
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }

        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(true);
        ActionBoxes[index].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.whiskeyAuto;
        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value) {
            DeadfallSaloon.PlayerSaloon.whiskeyAuto = value;
        });

        // Shows the no-supply tooltip when the road is blocked and the town has run out of
        // whiskey.
        if (DeadfallSaloon.GameRoad.roadObstructed == true && (DeadfallSaloon.GameTown.whiskeyForPurchase <= 0))
        {
            ActionBoxes[index].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }


        //Derringer
        index = 3;
        ActionBoxes[index].gameObject.SetActive(true);
        // The gun row uses ServiceCost pricing with no multiplication by the unit amount, because
        // one gun is bought per click.
        ActionBoxes[index].Tooltips(0);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.GunPortraits[0];
        ActionBoxes[index].HeadingLabel.text = GameText.derringer + " (<color=#79b0cf>x1</color>)";
        // The description shows the firepower value from GameData.firePowerZero.
        ActionBoxes[index].DescriptionLabel.text = "Increases Firepower Rating (<color=#79b0cf>" + GameData.firePowerZero + "</color>) When Equipped";
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.derringerCost).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(true);
        // Stock is the number of Lists.WeaponsForSale entries whose weaponNumber is 1, which
        // matches the 1 passed to PurchaseGun. The count is taken again for the check below, so
        // both use the list as it stands at population time.
        ActionBoxes[index].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + Lists.WeaponsForSale.Count(element => element.weaponNumber == 1) + ")";
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // Only the weapon number is passed. The price shown on the label is not handed to the
            // purchase.
            DeadfallSaloon.PlayerSaloon.PurchaseGun(1);
        });
        // The check receives the single-gun price and the count of matching weapons for sale.
        var ableDerrringer = BusinessActions.CheckCanPurchaseGun(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.derringerCost), Lists.WeaponsForSale.Count(element => element.weaponNumber == 1));
        if (ableDerrringer == false)
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }

        // Guns have no auto-purchase, so the toggle is hidden for this slot.
        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(false);
    }


    /// <summary>
    /// Sets slots 0 to 2: a paid body-disposal service, a pig-chasing game with a recharge timer
    /// and a one-time piglet purchase. All three rows use BusinessPortraits[11].
    /// </summary>
    void PopulatePigFarm()
    {
        var owned = SelectedBusiness.playerOwned;
        int index = 0;

        ActionBoxes[index].gameObject.SetActive(true);
        ActionBoxes[index].Tooltips(0);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.BusinessPortraits[11];
        ActionBoxes[index].HeadingLabel.text = "Body Disposal";
        ActionBoxes[index].DescriptionLabel.text = "Provides discrete disposal of murdered corpses in order to dispel suspicion";
        // The service price goes through the ServiceCost modifier applied to
        // GameData.bodyDisposalCost.
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.bodyDisposalCost).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(false);
        // The countdown label is shown for this row, but this row sets no text for it.
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(true);

        // With no bodies, the description set just above is replaced by a count line. With a count
        // of 0 it reads, after two line breaks, "(0) Corpses To Dispose". When bodies are waiting,
        // the service description is kept.
        if (DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal == 0)
        {
            ActionBoxes[index].DescriptionLabel.text = "\n\n(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal + "</color>) Corpses To Dispose";
        }
        
        // The button can be clicked only when the building-service check passes and the body count
        // is not zero. This makes the result depend on both money and bodies.
        var ableBodyDispose = BusinessActions.CheckCanUseBuildingService(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.bodyDisposalCost));
        if (ableBodyDispose == true && DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal != 0)
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }

        if (DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal == 0)
        {
            // The tooltip explanation is set on the button itself, and only when no bodies are
            // waiting.
            ActionBoxes[index].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "No <color=#79b0cf>Bodies</color> Requiring Disposal");
        }

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Dump Bodies";
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // DisposeBody is called with no price or count, so the displayed cost is not carried
            // into the action.
            BusinessActions.DisposeBody();
        });

        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(false);


        //Pig Game
        index = 1;
        ActionBoxes[index].gameObject.SetActive(true);
        ActionBoxes[index].Tooltips(0);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.BusinessPortraits[11];
        ActionBoxes[index].HeadingLabel.text = "Pig Chasing (Game)";
        // The description shows the stress reduction amount from GameData.stressReductionBuilding
        // with a minus sign.
        ActionBoxes[index].DescriptionLabel.text = "Lowers Stress (<color=#79b0cf>-" + GameData.stressReductionBuilding + "</color>)";
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.stressCost).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(false);
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(true);
        
        // A non-zero recharge value is shown as hours left, so a value of 5 reads "(5) Hours". A
        // value of 0 shows the available text instead.
        if (DeadfallSaloon.PlayerOwner.pigGameStressRecharge != 0)
        {
            ActionBoxes[index].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.pigGameStressRecharge + "</color>) Hours";
        }
        else
        {
            ActionBoxes[index].CountdownLabel.Label.text = GameText.available;
        }
        
        // The recharge value is passed to the check along with the price, so any cooldown gating
        // of the button is done in that call.
        var ableStressReducePigGame = BusinessActions.CheckCanUseStressReductionService(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.stressCost), DeadfallSaloon.PlayerOwner.pigGameStressRecharge);
        if (ableStressReducePigGame == true)
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Play";
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // The game is started with no arguments, and the button is hidden or disabled only
            // through the interactable flag set above.
            BusinessActions.PlayGreasedPigs();
        });

        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(false);


        //Piglet
        index = 2;
        ActionBoxes[index].gameObject.SetActive(true);
        ActionBoxes[index].Tooltips(0);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.BusinessPortraits[11];
        ActionBoxes[index].HeadingLabel.text = "Piglet (Own)";
        // The description shows the daily stress reduction from GameData.stressReductionPet after
        // a line break.
        ActionBoxes[index].DescriptionLabel.text = "Daily Stress Reduction \n(<color=#79b0cf>-" + GameData.stressReductionPet + "</color>)";
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.pigCost).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(true);

        // Only one piglet can be owned, so the inventory reads "(1)" until it is bought and the
        // purchased text afterwards.
        if (DeadfallSaloon.PlayerOwner.pigOwned == false)
        {
            ActionBoxes[index].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";
        }
        else
        {
            ActionBoxes[index].InventoryLabel.Label.text = GameText.purchased;
        }
        
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // PurchasePig takes no arguments. The displayed price and the owned flag are used only
            // by the check below.
            BusinessActions.PurchasePig();
        });

        // The owned flag goes into the check with the price, so the check can refuse a second
        // purchase as well as an unaffordable one.
        var ablePiglet = BusinessActions.CheckCanPurchaseItem(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.pigCost), DeadfallSaloon.PlayerOwner.pigOwned);
        if (ablePiglet == false)
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }

        if (DeadfallSaloon.PlayerOwner.pigOwned)
        {
            // Once a piglet is owned, the button's tooltip says it is already purchased. Otherwise
            // the tooltip is left as it was.
            ActionBoxes[index].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");
        }

        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(false);
    }


    /// <summary>
    /// Sets slots 0 to 2: grain and dessert rows that use the same supply pattern as the general
    /// store, and a cooking-fair sponsorship with a countdown.
    /// </summary>
    void PopulateBaker()
    {
        var owned = SelectedBusiness.playerOwned;
        int index = 0;

        //Grain
        ActionBoxes[index].gameObject.SetActive(true);
        ActionBoxes[index].Tooltips(1);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.FoodPortraits[1];
        ActionBoxes[index].HeadingLabel.text = GameText.grain + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[index].DescriptionLabel.text = "Food for serving at your saloon";
        // The batch price is GameData.grainCostRaw run through the SupplyUnitCost modifier and
        // multiplied by GameData.supplyUnitmount.
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.grainCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(true);
        ActionBoxes[index].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.grainForPurchase + ")";
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // Grain passes 1 as the first argument to PurchaseUnit and moves units from the town's
            // grainForPurchase into grainStock.
            DeadfallSaloon.PlayerSaloon.PurchaseUnit(1, ref DeadfallSaloon.PlayerSaloon.grainStock, ref DeadfallSaloon.GameTown.grainForPurchase, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.grainCostRaw), SupplyFamily.Grain);
        });
        // The affordability and stock check uses the batch cost and the town's grain count.
        var ableGrain = BusinessActions.CheckCanPurchaseSupply(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.grainCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.grainForPurchase);
        if (ableGrain == false)
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }

        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(true);
        // Listeners are cleared before this assignment so that loading grainAuto cannot trigger
        // the handler of the slot's previous item.
        ActionBoxes[index].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.grainAuto;
        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value) {
            DeadfallSaloon.PlayerSaloon.grainAuto = value;
        });

        // Shows the no-supply tooltip when the road is obstructed and the town has no grain left.
        if (DeadfallSaloon.GameRoad.roadObstructed == true && (DeadfallSaloon.GameTown.grainForPurchase <= 0))
        {
            ActionBoxes[index].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }


        //Dessert
        index = 1;
        ActionBoxes[index].gameObject.SetActive(true);
        ActionBoxes[index].Tooltips(1);
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.FoodPortraits[4];
        ActionBoxes[index].HeadingLabel.text = GameText.dessert + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[index].DescriptionLabel.text = "Food for serving at your saloon";
        // The dessert cost field is named dessertsCostRaw, which differs from the dessert names of
        // the stock fields.
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.dessertsCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(true);
        ActionBoxes[index].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.dessertForPurchase + ")";
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // Dessert also passes 1 and moves units from dessertForPurchase into dessertStock.
            DeadfallSaloon.PlayerSaloon.PurchaseUnit(1, ref DeadfallSaloon.PlayerSaloon.dessertStock, ref DeadfallSaloon.GameTown.dessertForPurchase, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.dessertsCostRaw), SupplyFamily.Dessert);
        });
        // The check uses the dessert batch cost and the town's dessert count.
        var ableDessert = BusinessActions.CheckCanPurchaseSupply(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, GameData.dessertsCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.dessertForPurchase);
        if (ableDessert == false)
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }

        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(true);
        // The toggle state is loaded from dessertAuto, and the listener added next writes changes
        // back to it.
        ActionBoxes[index].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.dessertAuto;
        ActionBoxes[index].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value) {
            DeadfallSaloon.PlayerSaloon.dessertAuto = value;
        });

        // Same obstruction and empty-stock condition, tested against the town's dessert pool.
        if (DeadfallSaloon.GameRoad.roadObstructed == true && (DeadfallSaloon.GameTown.dessertForPurchase <= 0))
        {
            ActionBoxes[index].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }


        //Sponsor
        index = 2;
        ActionBoxes[index].gameObject.SetActive(true);
        // No Tooltips call is made for this row, so the slot keeps whatever tooltip setup it
        // already had.
        ActionBoxes[index].Portrait.sprite = GameSprites.instance.BusinessPortraits[27];
        ActionBoxes[index].HeadingLabel.text = "Sponsor Cooking Fair";
        ActionBoxes[index].DescriptionLabel.text = "Instantly Attracts A <color=#79b0cf>New Family</color> To Town";
        ActionBoxes[index].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.sponsorCost).ToString("F2") + "</color>)";
        ActionBoxes[index].InventoryLabel.gameObject.SetActive(false);
        ActionBoxes[index].CountdownLabel.gameObject.SetActive(true);

        // The cooking-fair countdown is shown the same way as the pig-game recharge. A value of 3
        // reads "(3) Hours", and 0 shows the available text.
        if (DeadfallSaloon.GameTown.cookingFairCountdown != 0)
        {
            ActionBoxes[index].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.cookingFairCountdown + "</color>) Hours";
        }
        else
        {
            ActionBoxes[index].CountdownLabel.Label.text = GameText.available;
        }

        // The countdown goes into the check with the sponsorship price, so waiting and cost are
        // both judged in that one call.
        var ableSponsor = BusinessActions.CheckCanUseSponsorService(ActionBoxes[index].ActionButton, SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, GameData.sponsorCost), DeadfallSaloon.GameTown.cookingFairCountdown);
        if (ableSponsor == true)
        {
            ActionBoxes[index].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[index].ActionButton.interactable = false;
        }

        ActionBoxes[index].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Sponsor";
        ActionBoxes[index].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[index].ActionButton.onClick.AddListener(() => {
            // CookingFair takes no arguments, so the price and countdown used above are not passed
            // to it.
            BusinessActions.CookingFair();
        });

        // Sponsorship has no auto-purchase, so the toggle stays hidden for this slot.
        ActionBoxes[index].AutoPurchaseToggle.gameObject.SetActive(false);
    }
}
