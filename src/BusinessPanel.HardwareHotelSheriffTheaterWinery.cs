/*
 * Fills the panel's reusable action boxes with the offers of the hardware, sheriff, theater and
 * winery buildings. Each populate method walks the boxes by index and gives each one a portrait, a
 * heading, a description built from GameData values, and a price scaled by
 * SelectedBusiness.GetItemSellModifier. It then sets a state label from GameTown counters or flags
 * and attaches a fresh click listener that calls BusinessActions or PlayerSaloon. The button's
 * interactable flag comes from a BusinessActions check that is handed the button itself. Labels
 * show game state as read at populate time, while each listener reads PlayerSaloon, GameTown and
 * SelectedBusiness again when it is clicked.
 */
using static DeadfallSaloon;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class BusinessPanel : MonoBehaviour
{
	/// <summary>
	/// Lays out three boxes: a timed lumber service, a one-time tools purchase and a one-time
	/// muscle study. ActionBoxes needs at least three entries, or the index at i = 2 throws. Boxes
	/// past the ones used here are not deactivated by this method.
	/// </summary>
	void PopulateHardware()
	{
		//Get the current action box.
		int i = 0;
		// The box is activated before it is filled, so a box hidden by an earlier layout shows
		// again. Tooltips is given 0 here and 1 for the winery supply box.
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[13];
		ActionBoxes[i].HeadingLabel.text = "Lumber";
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>-" + GameData.lumberCostReduction + "%</color>) Construction Costs";
		// The same GetItemSellModifier call is made again for the check below, so the shown price
		// and the price that is checked come from one formula. F2 prints two decimals, for example
		// 12.5 becomes 12.50.
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0,GameData.lumberCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(true);
		// A countdown of zero means the service can be used now. Any other value is printed as the
		// hours left, for example 5 gives "(5) Hours".
		if(GameTown.lumberCountdown != 0)
        {
			ActionBoxes[i].CountdownLabel.Label.text = "(<color=#79b0cf>" + GameTown.lumberCountdown + "</color>) Hours";
		}
        else
        {
			ActionBoxes[i].CountdownLabel.Label.text = GameText.available;
		}

		// The button is passed in along with the cost and countdown, so the check works on this
		// exact button. Only the returned bool decides interactable here.
		if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.lumberCost)), GameTown.lumberCountdown))
         {
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
        {
			ActionBoxes[i].ActionButton.interactable = false;
		}

		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		// Boxes are reused between buildings, and onClick keeps runtime listeners, so without this
		// clear a click would also run the handlers from earlier layouts.
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.PurchaseLumber(); });
		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		i = 1;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[18];
		ActionBoxes[i].HeadingLabel.text = "Tools (<color=#79b0cf>x1</color>)";
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>-" + GameData.toolsUpkeepReduction + "%</color>) Saloon Upkeep (Permanent)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.toolsCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);

		// A toolsUpkeepReduction of zero is read as "not yet bought". Any other value shows the
		// purchased text. The same value is passed to CheckCanPurchaseItem below.
		if(GameTown.toolsUpkeepReduction == 0)
        {
			ActionBoxes[i].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";
		}
		else
        {
			ActionBoxes[i].InventoryLabel.Label.text = GameText.purchased;
		}

		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.PurchaseTools(); });

		if (PlayerSaloon.saloonTotalCash < SelectedBusiness.GetItemSellModifier(0, GameData.toolsCost) || PlayerOwner.GetActionPointsRemaining() == 0 || GameTown.toolsUpkeepReduction != 0)
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}
        else
        {
			ActionBoxes[i].ActionButton.interactable = true;
		}

		// The check gets the current upkeep reduction, so the purchase state feeds into whether
		// the button is enabled.
		if (BusinessActions.CheckCanPurchaseItem(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.toolsCost)), GameTown.toolsUpkeepReduction))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		i = 2;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
		ActionBoxes[i].HeadingLabel.text = "Study Carpentry";
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent + "</color>) Muscle (Permanent)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);

		// The study boxes use a per-town bool. False shows the offer as available, true shows it
		// as purchased.
		if(GameTown.muscleBonus == false)
        {
			ActionBoxes[i].InventoryLabel.Label.text = GameText.available;
		}
		else
        {
			ActionBoxes[i].InventoryLabel.Label.text = GameText.purchased;
		}

		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// The number passed to IncreaseStat picks which stat the study raises. It has to stay
		// paired with the PlayerOwner field and the GameTown flag handed to the check below.
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.IncreaseStat(9); });

		// The check receives the player's current stat value and the town's bonus flag along with
		// the cost, so either one can block the study.
		if (BusinessActions.CheckCanUseBuildingStat(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost)), PlayerOwner.muscle, GameTown.muscleBonus))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);
	}

	void PopulateHotel()
	{
	}

	/// <summary>
	/// Lays out one box for bribing the sheriff. It is gated by cost and countdown like the other
	/// timed services, and also by the player's suspicion.
	/// </summary>
	void PopulateSheriff()
	{
		//Get the current action box.
		int i = 0;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[12];
		ActionBoxes[i].HeadingLabel.text = "Bribe Sheriff";
		ActionBoxes[i].DescriptionLabel.text = "Lowers Town Suspicion (<color=#79b0cf>-" + GameData.suspicionBribeReduction + "</color>)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.bribeSheriffCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(true);
		// The bribe countdown uses the same zero-means-ready rule as the other timed services.
		if(GameTown.bribeCountdown != 0)
        {
			ActionBoxes[i].CountdownLabel.Label.text = "(<color=#79b0cf>" + GameTown.bribeCountdown + "</color>) Hours";
		}
        else
        {
			ActionBoxes[i].CountdownLabel.Label.text = GameText.available;
		}

		if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.bribeSheriffCost)), GameTown.bribeCountdown))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
        {
			ActionBoxes[i].ActionButton.interactable = false;
		}
		// This test must come after the service check, because it overrides that result. With
		// suspicion at 0 or below, the button is disabled and its tooltip body is replaced even if
		// money and countdown allow a bribe.
		if(PlayerOwner.suspicion <= 0)
        {
			ActionBoxes[i].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "No Suspicion");
			ActionBoxes[i].ActionButton.interactable = false;
		}

		// The button caption is set directly, while the other service boxes use GameText.purchase.
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Bribe";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.BribeSheriff(); });
		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);
	}

	/// <summary>
	/// Lays out four boxes: three timed services (attend, sponsor and write a play) and a one-time
	/// drama study. ActionBoxes needs at least four entries. Each timed box reads its own GameTown
	/// countdown, so one play action does not gate another.
	/// </summary>
	void PopulateTheater()
	{
		//Get the current action box.
		int i = 0;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[22];
		ActionBoxes[i].HeadingLabel.text = "Attend Play";
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildings + "</color>) <color=#79b0cf>Abstraction</color>, <color=#79b0cf>Drama</color> and <color=#79b0cf>Sneakiness</color>";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.attendPlayCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(true);
		if (GameTown.theaterCountdown != 0)
		{
			ActionBoxes[i].CountdownLabel.Label.text = "(<color=#79b0cf>" + GameTown.theaterCountdown + "</color>) Hours";
		}
		else
		{
			ActionBoxes[i].CountdownLabel.Label.text = GameText.available;
		}
		// Cost and countdown are read fresh for each box, so a box enables as soon as its own
		// countdown reaches zero.
		if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.attendPlayCost)), GameTown.theaterCountdown))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
        {
			ActionBoxes[i].ActionButton.interactable = false;
		}

		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.AttendPlay(); });
		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		// The index is reassigned rather than incremented, so each block names its box slot
		// explicitly.
		i = 1;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[22];
		ActionBoxes[i].HeadingLabel.text = "Sponsor Play";
		ActionBoxes[i].DescriptionLabel.text = "Increases Townspeople Opinion (<color=#79b0cf>+" + GameData.increaseSelfPromote + "</color>)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0,GameData.sponsorPlayCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(true);

		if(GameTown.sponsorPlayCountdown != 0)
        {
			ActionBoxes[i].CountdownLabel.Label.text = "(<color=#79b0cf>" + GameTown.sponsorPlayCountdown + "</color>) Hours";
		}
        else
        {
			ActionBoxes[i].CountdownLabel.Label.text = GameText.available;
		}

		if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.sponsorPlayCost)), GameTown.sponsorPlayCountdown))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
        {
			ActionBoxes[i].ActionButton.interactable = false;
		}

		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Sponsor";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.SponsorPlay(); });
		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		i = 2;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[22];
		ActionBoxes[i].HeadingLabel.text = "Write Play";
		ActionBoxes[i].DescriptionLabel.text = "Increases Fame (<color=#79b0cf>+" + GameData.fameBusinessIncrease + "</color>)";
		// The description advertises fame while the price and countdown use actPlayCost and
		// playFameCountdown. These names must stay paired across the label, the check and the
		// ActPlay listener.
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.actPlayCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(true);

		if(GameTown.playFameCountdown != 0)
        {
			ActionBoxes[i].CountdownLabel.Label.text = "(<color=#79b0cf>" + GameTown.playFameCountdown + "</color>) Hours";
		}
        else
        {
			ActionBoxes[i].CountdownLabel.Label.text = GameText.available;
		}

		if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.actPlayCost)), GameTown.playFameCountdown))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
        {
			ActionBoxes[i].ActionButton.interactable = false;
		}

		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Act";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.ActPlay(); });
		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		i = 3;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
		ActionBoxes[i].HeadingLabel.text = "Study Drama";
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent + "</color>) Drama (Permanent)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);

		if(GameTown.dramaBonus == false)
        {
			ActionBoxes[i].InventoryLabel.Label.text = GameText.available;
		}
		else
        {
			ActionBoxes[i].InventoryLabel.Label.text = GameText.purchased;
		}

		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.IncreaseStat(2); });

		// The drama study follows the same rule as the muscle study, with PlayerOwner.drama and
		// GameTown.dramaBonus as inputs.
		if (BusinessActions.CheckCanUseBuildingStat(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost)), PlayerOwner.drama, GameTown.dramaBonus))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);
	}

	/// <summary>
	/// Lays out a wine supply box with an auto-purchase toggle, then a one-time savoir faire study.
	/// Unlike the other boxes, the supply price uses category 1 of GetItemSellModifier and is
	/// multiplied by GameData.supplyUnitmount.
	/// </summary>
	void PopulateWinery()
	{
		//Get the current action box.
		int i = 0;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(1);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.DrinkPortraits[5];
		ActionBoxes[i].HeadingLabel.text = GameText.wine + " (<color=#79b0cf>x200</color>)";
		ActionBoxes[i].DescriptionLabel.text = "Alcohol for serving at your saloon";
		// The shown price is the modified unit price times the unit count. For example, a unit
		// price of 0.25 with supplyUnitmount 200 reads "$50.00".
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.wineCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);
		ActionBoxes[i].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + GameTown.wineForPurchase + ")";
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// PurchaseUnit is passed the per-unit price, not the multiplied total shown on the label.
		// The wine stock and the town's remaining wine are passed by ref, so the purchase can
		// change both fields directly. SelectedBusiness is read when the button is clicked, not
		// when the box is filled.
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { PlayerSaloon.PurchaseUnit(0, ref PlayerSaloon.wineStock, ref GameTown.wineForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.wineCostRaw), SupplyFamily.Wine); });

		// The supply check is given the full batch cost and the town's remaining wine, so an empty
		// town stock or a short purse can disable the button.
		if (BusinessActions.CheckCanPurchaseSupply(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(1, GameData.wineCostRaw) * GameData.supplyUnitmount), GameTown.wineForPurchase))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		// Listeners are cleared before isOn is assigned, because setting isOn fires onValueChanged
		// when the value changes. Leaving an old listener attached would let it run on this
		// assignment.
		ActionBoxes[i].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(true);
		ActionBoxes[i].AutoPurchaseToggle.isOn = PlayerSaloon.wineAuto;
		// The new listener is added only after isOn is set, so restoring the saved wineAuto value
		// does not write it back. Later user toggles write straight into PlayerSaloon.wineAuto.
		ActionBoxes[i].AutoPurchaseToggle.onValueChanged.AddListener(delegate (bool value) { PlayerSaloon.wineAuto = value; });

		// The tooltip body is replaced only when the road is obstructed and the town has no wine
		// left. In every other case the text set up by Tooltips(1) stays.
		if(GameRoad.roadObstructed && GameTown.wineForPurchase <= 0)
        {
			ActionBoxes[i].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
		}

		i = 1;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		//Setup the action box.
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
		ActionBoxes[i].HeadingLabel.text = "Study Wine Making";
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent + "</color>) Savoir Faire (Permanent)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);

		if(GameTown.savoirFaireBonus == false)
        {
			ActionBoxes[i].InventoryLabel.Label.text = GameText.available;
		}
		else
        {
			ActionBoxes[i].InventoryLabel.Label.text = GameText.purchased;
		}

		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// The savoir faire study passes 10 to IncreaseStat and checks PlayerOwner.savoirFaire
		// against GameTown.savoirFaireBonus. These three values must change together.
		ActionBoxes[i].ActionButton.onClick.AddListener(delegate { BusinessActions.IncreaseStat(10); });

		if (BusinessActions.CheckCanUseBuildingStat(ActionBoxes[i].ActionButton, (SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost)), PlayerOwner.savoirFaire, GameTown.savoirFaireBonus))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		//Switch off the toggle.
		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);
	}
}
