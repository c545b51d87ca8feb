/*
 * Fills the business panel's action boxes for three building types: a barber, a brewery and a
 * church. Each Populate method works through fixed slots of ActionBoxes by index. For each slot it
 * activates the box, sets its portrait, heading and rich-text description, and prices the action
 * through SelectedBusiness.GetItemSellModifier. It then shows either a countdown or an inventory
 * label, enables the button from a check, and rebinds the button to a single handler. State is
 * read from the static DeadfallSaloon.GameTown, PlayerOwner and PlayerSaloon objects and from
 * GameData, and listeners are always cleared before new ones are added, so repeated population
 * never stacks handlers.
 */
using System;
using System.Linq;
using ModelShark;
using UnityEngine.UI;
using UnityEngine;

public partial class BusinessPanel : MonoBehaviour
{
    /// <summary>
    /// Fills slots 0 to 3 for a barber: haircut, shave, gossip and study dentistry, in that order;
    /// each block fully resets its box, so slot order is only layout.
    /// </summary>
    private void PopulateBarber()
    {
        var ownedBySaloon = SelectedBusiness.playerOwned;

        //PURCHASE HAIRCUT
        //HAIRCUT
        var selectedIndex = 0;

        // Each slot is switched on explicitly, because the box may have been hidden or used for
        // another building the last time the panel was filled.
        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        // Passes 0 to Tooltips on the box; the brewery's beer slot passes 1 instead, and the
        // church's slots after the first skip this call.
        ActionBoxes[selectedIndex].Tooltips(0);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[6];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Haircut";

        // Built from GameData.attributeBonusFromBuildings with rich-text colour tags; if the bonus
        // were 2, the label would read "(+2) Savoir Faire, Seduction and Leadership" with the
        // numbers and names tinted.
        ActionBoxes[selectedIndex].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildings.ToString() + "</color>) <color=#79b0cf>" +
            "Savoir Faire" + "</color>, <color=#79b0cf>" + "Seduction" + "</color> and <color=#79b0cf>" + "Leadership" + "</color>";

        // The shown price is the building's modified price, formatted with "F2" so it always has
        // two decimals, e.g. a modified price of 1.5 shows as "$1.50"; the enable check below
        // repeats the same call with the same arguments, so the label and the check agree.
        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.haircutCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(true);

        // The haircut countdown is stored on GameTown; any non-zero value is shown as hours
        // remaining, and only exactly zero shows GameText.available.
        if (DeadfallSaloon.GameTown.barberCountdown != 0)

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.barberCountdown.ToString() + "</color>) Hours";

        else

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = GameText.available;

        // The button's interactable state comes only from CheckCanUseBuildingService, which gets
        // the button, the same modified price as the label and the town countdown.
        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.haircutCost), DeadfallSaloon.GameTown.barberCountdown))

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        // The caption is written into the button's child TextMeshProUGUI, so each slot can relabel
        // a shared button.
        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = GameText.purchase;

        // Clears earlier listeners first; without this, every refill of the panel would add
        // another handler and one click would call GetHairCut once per refill. RemoveAllListeners
        // only removes listeners added in code.
        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate {

            BusinessActions.GetHairCut();

        });

        // Only the brewery's beer slot uses the auto-purchase toggle, so every other slot hides
        // it.
        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);

        //PURCHASE SHAVE
        //SHAVE
        selectedIndex = 1;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        ActionBoxes[selectedIndex].Tooltips(0);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[9];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Shave";

        ActionBoxes[selectedIndex].DescriptionLabel.text = "Lowers Stress (<color=#79b0cf>-" + GameData.stressReductionBuilding.ToString() + "</color>)";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.stressCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(true);

        // Unlike the haircut countdown, the shave recharge is kept on PlayerOwner rather than
        // GameTown; zero means it can be used now.
        if (DeadfallSaloon.PlayerOwner.shaveStressRecharge != 0)

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.shaveStressRecharge.ToString() + "</color>) Hours";

        else

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = GameText.available;

        // Stress-reduction slots use CheckCanUseStressReductionService instead of the
        // building-service check, with the shave price and the player's recharge value.
        if (BusinessActions.CheckCanUseStressReductionService(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.stressCost), DeadfallSaloon.PlayerOwner.shaveStressRecharge))

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = GameText.purchase;

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.GetShave(); });

        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);

        //PURCHASE GET GOSSIP
        //GOSSIP
        selectedIndex = 2;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        ActionBoxes[selectedIndex].Tooltips(0);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[12];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Get Gossip";

        ActionBoxes[selectedIndex].DescriptionLabel.text = "Gain <color=#79b0cf>Dirt</color>" + " On Up To (<color=#79b0cf>" + GameData.gossipAmount.ToString() + "</color>) Townspeople";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.gossipCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(true);

        // Gossip has its own town countdown, shown the same way as the haircut: hours when
        // non-zero, available at zero.
        if (DeadfallSaloon.GameTown.gossipCountdown != 0)

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.gossipCountdown.ToString() + "</color>) Hours";

        else

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = GameText.available;

        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.gossipCost), DeadfallSaloon.GameTown.gossipCountdown))

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        // A second gate runs after the service check, so it can override a true result: it counts
        // citizens with no dirt who are not hired, and fewer than 3 disables the button and
        // replaces the tooltip body. With 2 such citizens the button is off even with enough money
        // and no countdown. The threshold is the literal 3, separate from GameData.gossipAmount.
        if (Lists.Citizens.Count(element => element.hasDirt == false && element.isHired == false) < 3)
        {
            ActionBoxes[selectedIndex].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough Townspeople");
            ActionBoxes[selectedIndex].ActionButton.interactable = false;
        }

        // The caption is the literal "Gossip" rather than GameText.purchase, which the haircut and
        // shave slots use.
        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = "Gossip";

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate {

            BusinessActions.GetGossip();

        });

        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);

        //STUDY DENTISTRY
        //SEDUCTION
        selectedIndex = 3;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        ActionBoxes[selectedIndex].Tooltips(0);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Study Dentistry";

        // Study slots use attributeBonusFromBuildingPermanent, not the temporary
        // attributeBonusFromBuildings, and label the gain as permanent.
        ActionBoxes[selectedIndex].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent.ToString() + "</color>) " + "Seduction" + " " + "(Permanent)";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(true);

        // The seduction bonus flag lives on GameTown; false shows available and true shows
        // purchased. The inventory label is reused here as a bought or not bought marker, not a
        // stock count.
        if (DeadfallSaloon.GameTown.seductionBonus == false)

            ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.available;

        else

            ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.purchased;

        // Study slots show no countdown because they are one-time purchases.
        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = "Study";

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        // The listener is bound before the enable check; the order does not matter, since a
        // non-interactable button does not fire onClick.
        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.IncreaseStat(11); });

        // The enable check prices this at increaseStatCost, the same GameData field the cost
        // label above shows.
        if (BusinessActions.CheckCanUseBuildingStat(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), DeadfallSaloon.PlayerOwner.seduction, DeadfallSaloon.GameTown.seductionBonus) == false)

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        // No auto-purchase for study slots.
        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Fills slots 0 to 2 for a brewery: a beer supply purchase, shoot bottles and study brewing;
    /// it does not touch slot 3.
    /// </summary>
    private void PopulateBrewery()
    {
        var ownedBySaloon = SelectedBusiness.playerOwned;

        //PURCHASE BEER
        //BEER
        var selectedIndex = 0;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        // The beer slot is the only one in these methods that passes 1 to Tooltips.
        ActionBoxes[selectedIndex].Tooltips(1);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.DrinkPortraits[4];

        // The "x200" in the heading is a literal string, separate from GameData.supplyUnitmount,
        // which the price below is multiplied by.
        ActionBoxes[selectedIndex].HeadingLabel.text = GameText.beer + " (<color=#79b0cf>x200</color>)";

        ActionBoxes[selectedIndex].DescriptionLabel.text = "Alcohol for serving at your saloon";

        // Beer is priced per batch: the per-unit modified price from GetItemSellModifier(1,
        // beerCostRaw) times GameData.supplyUnitmount. For example, 0.05 per unit times 200 units
        // shows "$10.00".
        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.beerCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(true);

        // Shows the town's remaining beer stock, beerForPurchase, next to the available text.
        ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.beerForPurchase.ToString() + ")";

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = GameText.purchase;

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate {

            // The click handler passes the per-unit price, not the batch price, and passes the
            // saloon's beerStock and the town's beerForPurchase by ref, so PurchaseUnit can change
            // both fields directly. SelectedBusiness is read when the button is clicked, not when
            // the panel is filled.
            DeadfallSaloon.PlayerSaloon.PurchaseUnit(0, ref DeadfallSaloon.PlayerSaloon.beerStock, ref DeadfallSaloon.GameTown.beerForPurchase,
                   SelectedBusiness.GetItemSellModifier(1, GameData.beerCostRaw), SupplyFamily.Beer);
        });

        // The enable check uses the full batch price and the town's beer stock, matching what the
        // cost and inventory labels show.
        if (BusinessActions.CheckCanPurchaseSupply(ActionBoxes[selectedIndex].ActionButton, (SelectedBusiness.GetItemSellModifier(1, GameData.beerCostRaw) * GameData.supplyUnitmount), DeadfallSaloon.GameTown.beerForPurchase) == false)

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        // Listeners are removed before isOn is set and the new listener is added after. Setting
        // isOn can raise onValueChanged, so this order keeps the sync from beerAuto from firing a
        // stale handler or writing the value back.
        ActionBoxes[selectedIndex].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(true);
        ActionBoxes[selectedIndex].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.beerAuto;
        // The toggle writes straight to PlayerSaloon.beerAuto, so the flag changes as soon as the
        // player flips it.
        ActionBoxes[selectedIndex].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value) { DeadfallSaloon.PlayerSaloon.beerAuto = value; });

        // Only when the road is obstructed and the town has no beer left is the inventory label's
        // tooltip body replaced with the inventory text joined to the noSupply text; in every
        // other case the tooltip text is left unchanged.
        if (DeadfallSaloon.GameRoad.roadObstructed && DeadfallSaloon.GameTown.beerForPurchase <= 0)
        {
            ActionBoxes[selectedIndex].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }

        //SHOOT BOTTLES
        selectedIndex = 1;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        ActionBoxes[selectedIndex].Tooltips(0);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.GunPortraits[2];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Shoot Bottles";

        // Same stress reduction amount and price fields as the barber's shave, shown with the same
        // wording and format.
        ActionBoxes[selectedIndex].DescriptionLabel.text = "Lowers Stress" + " (<color=#79b0cf>-" + GameData.stressReductionBuilding.ToString() + "</color>)";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.stressCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(true);

        // The shoot-bottles recharge is stored on GameTown, while the shave and pray recharges are
        // stored on PlayerOwner.
        if (DeadfallSaloon.GameTown.shootBottlesStressRecharge != 0)

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.shootBottlesStressRecharge.ToString() + "</color>) Hours";

        else

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = GameText.available;

        if (BusinessActions.CheckCanUseStressReductionService(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.stressCost), DeadfallSaloon.GameTown.shootBottlesStressRecharge))

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        // Caption is "Shoot" for this slot.
        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = "Shoot";

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.ShootBottles(); });

        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);

        //STUDY BREWING
        selectedIndex = 2;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        ActionBoxes[selectedIndex].Tooltips(0);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Study Brewing";

        // Study brewing raises Mixology; its bought state is tracked by GameTown.mixologyBonus.
        ActionBoxes[selectedIndex].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent.ToString() + "</color>) " + "Mixology" + " " + "(Permanent)";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(true);

        if (DeadfallSaloon.GameTown.mixologyBonus == false)

            ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.available;

        else

            ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.purchased;

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = "Study";

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        // Same handler as study dentistry, with 8 passed to IncreaseStat instead of 11.
        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.IncreaseStat(8); });

        // Like Study Dentistry, this check uses increaseStatCost, the same field the cost label
        // shows.
        if (BusinessActions.CheckCanUseBuildingStat(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), DeadfallSaloon.PlayerOwner.mixology, DeadfallSaloon.GameTown.mixologyBonus) == false)

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Fills slots 0 to 3 for a church: attend service, pray, a church cat and a bible, the last
    /// two being one-time items the player keeps.
    /// </summary>
    private void PopulateChurch()
    {
        var ownedBySaloon = SelectedBusiness.playerOwned;

        //PURCHASE ATTEND SERVICE
        //ATTEND SERVICE
        var selectedIndex = 0;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        // Only the first church slot calls Tooltips; the pray, cat and bible slots leave whatever
        // the box already had.
        ActionBoxes[selectedIndex].Tooltips(0);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[10];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Attend Service";

        // Same pattern as the haircut, with attributeBonusFromBuildings applied to three other
        // attribute names.
        ActionBoxes[selectedIndex].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildings.ToString() + "</color>) " +
            "<color=#79b0cf>" + "Theology" + "</color>, <color=#79b0cf>" + "Medicine" + "</color> and <color=#79b0cf>" + "Cooking" + "</color>";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.churchServiceCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(true);

        // The church service countdown lives on GameTown, like the haircut and gossip countdowns.
        if (DeadfallSaloon.GameTown.churchCountdown != 0)

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.churchCountdown.ToString() + "</color>) Hours";

        else

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = GameText.available;

        // Enabled by the same building-service check as the haircut, using the service price and
        // the church countdown.
        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.churchServiceCost), DeadfallSaloon.GameTown.churchCountdown))

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = "Attend";

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.AttendService(); });

        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);

        //PURCHASE PRAY
        //PRAY
        selectedIndex = 1;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[1];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Pray";

        ActionBoxes[selectedIndex].DescriptionLabel.text = "Lowers Stress" + " (<color=#79b0cf>-" + GameData.stressReductionBuilding.ToString() + "</color>)";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.stressCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(true);

        // The pray recharge is kept per player on PlayerOwner; at zero the label shows available.
        if (DeadfallSaloon.PlayerOwner.prayStressRecharge != 0)

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.prayStressRecharge.ToString() + "</color>) Hours";

        else

            ActionBoxes[selectedIndex].CountdownLabel.Label.text = GameText.available;

        if (BusinessActions.CheckCanUseStressReductionService(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.stressCost), DeadfallSaloon.PlayerOwner.prayStressRecharge))

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = "Pray";

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.Pray(); });

        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);

        //PURCHASE CHURCH CAT
        //CHURCH CAT
        selectedIndex = 2;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[24];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Church Cat (Own)";

        // Shows GameData.stressReductionPet as a daily amount; the "\n" puts the number on its own
        // line.
        ActionBoxes[selectedIndex].DescriptionLabel.text = "Daily " + "Stress Reduction" + " \n(<color=#79b0cf>-" + GameData.stressReductionPet.ToString() + "</color>)";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.catCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(true);

        // The cat is a single item: available (1) until PlayerOwner.catOwned is true, then
        // purchased.
        if (DeadfallSaloon.PlayerOwner.catOwned == false)

            ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";

        else

            ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.purchased;

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = GameText.purchase;

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.PurchaseCat(); });

        // CheckCanPurchaseItem receives the owned flag, along with the modified price and the
        // button.
        if (BusinessActions.CheckCanPurchaseItem(ActionBoxes[selectedIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.catCost), DeadfallSaloon.PlayerOwner.catOwned) == false)

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        // Once the cat is owned, the tooltip body is overwritten with "Already Purchased"; when it
        // is not owned, the tooltip text is left as it was.
        if (DeadfallSaloon.PlayerOwner.catOwned == true)

            ActionBoxes[selectedIndex].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");

        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);

        //PURCHASE BIBLE
        //BIBLE
        selectedIndex = 3;

        ActionBoxes[selectedIndex].gameObject.SetActive(true);

        ActionBoxes[selectedIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[1];

        ActionBoxes[selectedIndex].HeadingLabel.text = "Bible (Own)";

        ActionBoxes[selectedIndex].DescriptionLabel.text = "Can Use" + " As <color=#79b0cf>" + "Coping Mechanism" + "</color>";

        ActionBoxes[selectedIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.bibleCost).ToString("F2") + "</color>)";

        ActionBoxes[selectedIndex].InventoryLabel.gameObject.SetActive(true);

        // Same one-item pattern as the cat, using PlayerOwner.hasBible.
        if (DeadfallSaloon.PlayerOwner.hasBible == false)

            ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";

        else

            ActionBoxes[selectedIndex].InventoryLabel.Label.text = GameText.purchased;

        ActionBoxes[selectedIndex].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[selectedIndex].ActionButton.GetComponentInChildren<TMPro.TextMeshProUGUI>().text = GameText.purchase;

        ActionBoxes[selectedIndex].ActionButton.onClick.RemoveAllListeners();

        ActionBoxes[selectedIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.PurchaseBible(); });

        // The bible's enable rule is written inline instead of using a BusinessActions check. It
        // disables the button if saloon cash is below the modified price, if no action points
        // remain, or if the bible is already owned. With 4.00 cash and a 5.00 price the button is
        // off. Only exactly zero action points blocks it.
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < SelectedBusiness.GetItemSellModifier(0, GameData.bibleCost) || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0 || DeadfallSaloon.PlayerOwner.hasBible == true)

            ActionBoxes[selectedIndex].ActionButton.interactable = false;

        else

            ActionBoxes[selectedIndex].ActionButton.interactable = true;

        // Matches the cat slot: ownership replaces the tooltip body, and otherwise the tooltip
        // text is left alone.
        if (DeadfallSaloon.PlayerOwner.hasBible == true)

            ActionBoxes[selectedIndex].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");

        // The last slot hides the auto-purchase toggle like every other slot except the beer slot.
        ActionBoxes[selectedIndex].AutoPurchaseToggle.gameObject.SetActive(false);


    }
}
