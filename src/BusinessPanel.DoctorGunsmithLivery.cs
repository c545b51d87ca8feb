/*
 * Fills the first four, four and three panel action boxes with the offers of a doctor, a gunsmith
 * and a livery, one method per business. Each method sets every box it uses: it shows the box,
 * sets its portrait, heading, description, price, inventory and countdown labels and button
 * caption, replaces its click handler, then enables or disables the button. The enable decision
 * comes from a BusinessActions check or from a direct test of player and saloon state. Every price
 * is SelectedBusiness.GetItemSellModifier(0, baseCost), so SelectedBusiness must be set before any
 * of these methods runs.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class BusinessPanel : MonoBehaviour
{
	/// <summary>
	/// Builds the three wound-treatment boxes and the disease box at slots 0 to 3. Each of the four
	/// healing checks receives the price it just displayed, so the button's state matches the
	/// label.
	/// </summary>
	private void PopulateDoctor()
	{
		// Read once and passed to all four CheckCanUseHealingService calls.
		bool currentLicense = SelectedBusiness.playerOwned;

		//Light Wound
		int i = 0;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[0];
		ActionBoxes[i].HeadingLabel.text = "Light Wounds";
		// The literal "s" is appended after the GameText value inside the colour tag, so the label
		// reads as that text plus an s.
		ActionBoxes[i].DescriptionLabel.text = "Supplies instant healing for (<color=#79b0cf>" + GameText.lightlyWounded + "s</color>)";
		// F2 prints two decimals, so a modified cost of 5 shows as "$5.00". The same
		// GetItemSellModifier call is repeated in the check below; both must use the same base
		// cost or the shown price and the affordability test will differ.
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.lightWoundCost).ToString("F2") + "</color>)";
		
		// Slot 0 pairs with ViolentAfflictions[0] and TreatWound(0). The note only changes the
		// text; whether the button is usable is decided separately by the check below, which
		// receives the same index.
		if (!Lists.ViolentAfflictions[0].isActive)
		{
			ActionBoxes[i].DescriptionLabel.text += "\n\nNot Required";
		}

		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);

		// The box index i doubles as the affliction index here, and true marks a wound treatment.
		// The disease box instead passes -1 and false.
		if (BusinessActions.CheckCanUseHealingService(ActionBoxes[i].ActionButton, currentLicense, SelectedBusiness.GetItemSellModifier(0, GameData.lightWoundCost), i, true))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		// Takes the first TextMeshProUGUI under the button as its caption.
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Treat";
		// Removing old listeners first matters because the boxes persist between populations;
		// without it each refresh would add another handler and one click would treat several
		// times.
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// The lambda uses the literal 0 rather than i. A lambda captures the variable, so using i
		// would read its final value of 3 at click time.
		ActionBoxes[i].ActionButton.onClick.AddListener(() => BusinessActions.TreatWound(0));

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		//Modest Wound
		i = 1;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[3];
		ActionBoxes[i].HeadingLabel.text = "Modest Wounds";
		ActionBoxes[i].DescriptionLabel.text = "Supplies instant healing for (<color=#79b0cf>" + GameText.modestlyWounded + "s</color>)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.modestWoundCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);

		// Wound slots 0, 1 and 2 line up with ViolentAfflictions indices 0, 1 and 2 and with the
		// TreatWound arguments. All three must change together.
		if (!Lists.ViolentAfflictions[1].isActive)
		{
			ActionBoxes[i].DescriptionLabel.text += "\n\nNot Required";
		}

		if (BusinessActions.CheckCanUseHealingService(ActionBoxes[i].ActionButton, currentLicense, SelectedBusiness.GetItemSellModifier(0, GameData.modestWoundCost), i, true))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Treat";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// The literal 1 is used for the same capture reason as TreatWound(0).
		ActionBoxes[i].ActionButton.onClick.AddListener(() => BusinessActions.TreatWound(1));

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		//Severely Wounded
		i = 2;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[2];
		ActionBoxes[i].HeadingLabel.text = "Severe Wounds";
		ActionBoxes[i].DescriptionLabel.text = "Supplies instant healing for (<color=#79b0cf>" + GameText.severelyWounded + "s</color>)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.severeWoundCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);

		// The severe wound box uses affliction index 2, matching TreatWound(2) below.
		if (!Lists.ViolentAfflictions[2].isActive)
		{
			ActionBoxes[i].DescriptionLabel.text += "\n\nNot Required";
		}

		if (BusinessActions.CheckCanUseHealingService(ActionBoxes[i].ActionButton, currentLicense, SelectedBusiness.GetItemSellModifier(0, GameData.severeWoundCost), i, true))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Treat";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(() => BusinessActions.TreatWound(2));

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		//Disease
		i = 3;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[7];
		ActionBoxes[i].HeadingLabel.text = "Treat Disease";
		ActionBoxes[i].DescriptionLabel.text = "Supplies instant healing for all (<color=#79b0cf>Diseases</color>)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.treatDiseaseCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);

		// Counts the active diseases. For example, a list of three diseases with none active gives
		// 0, so "Not Required" is appended. One or more active diseases leaves the text unchanged.
		if (Lists.DiseaseAfflictions.Count(element => element.isActive) == 0)
		{
			ActionBoxes[i].DescriptionLabel.text += "\n\nNot Required";
		}

		// No single affliction index applies here, so the check receives -1 and false instead of i
		// and true.
		if (BusinessActions.CheckCanUseHealingService(ActionBoxes[i].ActionButton, currentLicense, SelectedBusiness.GetItemSellModifier(0, GameData.treatDiseaseCost), -1, false))
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}

		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Treat";
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[i].ActionButton.onClick.AddListener(() => BusinessActions.TreatDisease());

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);
	}

	/// <summary>
	/// Builds four gun purchase boxes. Box 0 to 3 sell weapon numbers 3 to 6 and show GunPortraits
	/// 2 to 5.
	/// </summary>
	private void PopulateGunsmith()
	{
		//Colt Navy
		int i = 0;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.GunPortraits[2];
		ActionBoxes[i].HeadingLabel.text = GameText.coltNavy + " (<color=#79b0cf>x1</color>)";
		// Each box shows a different GameData firepower value, from firePowerTwo through
		// firePowerFive.
		ActionBoxes[i].DescriptionLabel.text = "Increases Firepower Rating (<color=#79b0cf>" + GameData.firePowerTwo.ToString() + "</color>) When Equipped";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.coltNavyCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);
		// Stock is the number of WeaponsForSale entries with weaponNumber 3. Two such entries show
		// (2), and none shows (0).
		ActionBoxes[i].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + Lists.WeaponsForSale.Count(element => element.weaponNumber == 3).ToString() + ")";
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// The purchase goes through the player's saloon. The weapon number here must match the one
		// filtered for the stock label and for the check below.
		ActionBoxes[i].ActionButton.onClick.AddListener(() => DeadfallSaloon.PlayerSaloon.PurchaseGun(3));

		// The check gets the displayed price and a freshly recounted stock for weapon 3. Its
		// negated result sets interactable to false, otherwise to true.
		if (!BusinessActions.CheckCanPurchaseGun(ActionBoxes[i].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.coltNavyCost), Lists.WeaponsForSale.Count(element => element.weaponNumber == 3)))
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		//Winchester
		i = 1;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.GunPortraits[3];
		ActionBoxes[i].HeadingLabel.text = GameText.winchester + " (<color=#79b0cf>x1</color>)";
		ActionBoxes[i].DescriptionLabel.text = "Increases Firepower Rating (<color=#79b0cf>" + GameData.firePowerThree.ToString() + "</color>) When Equipped";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.winchesterCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);
		ActionBoxes[i].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + Lists.WeaponsForSale.Count(element => element.weaponNumber == 4).ToString() + ")";
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// Weapon number 4 is used consistently in the label, the handler and the check for this
		// box.
		ActionBoxes[i].ActionButton.onClick.AddListener(() => DeadfallSaloon.PlayerSaloon.PurchaseGun(4));

		if (!BusinessActions.CheckCanPurchaseGun(ActionBoxes[i].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.winchesterCost), Lists.WeaponsForSale.Count(element => element.weaponNumber == 4)))
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		//Shotgun
		i = 2;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.GunPortraits[4];
		ActionBoxes[i].HeadingLabel.text = GameText.shotgun + " (<color=#79b0cf>x1</color>)";
		ActionBoxes[i].DescriptionLabel.text = "Increases Firepower Rating (<color=#79b0cf>" + GameData.firePowerFour.ToString() + "</color>) When Equipped";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.shotgunCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);
		ActionBoxes[i].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + Lists.WeaponsForSale.Count(element => element.weaponNumber == 5).ToString() + ")";
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// Weapon number 5 is used consistently in the label, the handler and the check for this
		// box.
		ActionBoxes[i].ActionButton.onClick.AddListener(() => DeadfallSaloon.PlayerSaloon.PurchaseGun(5));

		if (!BusinessActions.CheckCanPurchaseGun(ActionBoxes[i].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.shotgunCost), Lists.WeaponsForSale.Count(element => element.weaponNumber == 5)))
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		//Double Barrel
		i = 3;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.GunPortraits[5];
		ActionBoxes[i].HeadingLabel.text = GameText.doubleShotgun + " (<color=#79b0cf>x1</color>)";
		ActionBoxes[i].DescriptionLabel.text = "Increases Firepower Rating (<color=#79b0cf>" + GameData.firePowerFive.ToString() + "</color>) When Equipped";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.doubleShotgunCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);
		ActionBoxes[i].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + Lists.WeaponsForSale.Count(element => element.weaponNumber == 6).ToString() + ")";
		ActionBoxes[i].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[i].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[i].ActionButton.onClick.RemoveAllListeners();
		// Weapon number 6 is used consistently in the label, the handler and the check for this
		// box.
		ActionBoxes[i].ActionButton.onClick.AddListener(() => DeadfallSaloon.PlayerSaloon.PurchaseGun(6));

		if (!BusinessActions.CheckCanPurchaseGun(ActionBoxes[i].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.doubleShotgunCost), Lists.WeaponsForSale.Count(element => element.weaponNumber == 6)))
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);
	}

	/// <summary>
	/// Builds the horse, saddle and veterinary-study boxes at slots 0 to 2. The saddle depends on
	/// the horse having been bought, which is read from PlayerOwner.horseBonus.
	/// </summary>
	private void PopulateLivery()
	{
		//Horse
		int i = 0;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[15];
		ActionBoxes[i].HeadingLabel.text = GameText.horse + " (Own)";
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.actionPointsHorse.ToString() + "</color>) Action Point Bonus (Permanent)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.horseCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);

		// A horseBonus of zero means no horse is owned, so one is offered. Any other value shows
		// the purchased text.
		if (DeadfallSaloon.PlayerOwner.horseBonus == 0)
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
		ActionBoxes[i].ActionButton.onClick.AddListener(() => BusinessActions.PurchaseHorse());

		// This box uses a direct test instead of a BusinessActions helper. The button is disabled
		// if cash is below the modified price, no action points remain, or a horse is already
		// owned. For example, cash of 40 against a price of 50 disables it.
		if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < SelectedBusiness.GetItemSellModifier(0, GameData.horseCost) || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0 || DeadfallSaloon.PlayerOwner.horseBonus != 0)
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}

		if (DeadfallSaloon.PlayerOwner.horseBonus != 0)
		{
			// Runs after Tooltips(0) on this box, so this body text is the last one written for an
			// owned horse.
			ActionBoxes[i].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");
		}

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		//Horse Saddle
		i = 1;

		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[14];
		ActionBoxes[i].HeadingLabel.text = "Horse Saddle (<color=#79b0cf>x1</color>)";
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.actionPointsHorseSaddle.ToString() + "</color>) Action Point Bonus (Permanent)\n\nRequires <color=#79b0cf>Horse</color>";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.horseSaddleCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);

		// Same zero-means-unowned rule as the horse, using horseSaddleBonus.
		if (DeadfallSaloon.PlayerOwner.horseSaddleBonus == 0)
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
		ActionBoxes[i].ActionButton.onClick.AddListener(() => BusinessActions.PurchaseHorseSaddle());

		// The helper gets the price and the current saddle bonus. Even when the helper passes, a
		// horseBonus of zero still disables the button, which enforces the "Requires Horse" line
		// in the description.
		if (!BusinessActions.CheckCanPurchaseItem(ActionBoxes[i].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.horseSaddleCost), DeadfallSaloon.PlayerOwner.horseSaddleBonus) || DeadfallSaloon.PlayerOwner.horseBonus == 0)
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}

		// The tooltip override appears only while no horse is owned. Once one is bought, the text
		// from Tooltips(0) is left in place.
		if (DeadfallSaloon.PlayerOwner.horseBonus == 0)
		{
			ActionBoxes[i].ActionButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "Horse Required");
		}

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);

		//Veterinary
		i = 2;
		ActionBoxes[i].gameObject.SetActive(true);
		ActionBoxes[i].Tooltips(0);
		ActionBoxes[i].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
		ActionBoxes[i].HeadingLabel.text = "Study Veterinary Medicine";
		// Shows a permanent medicine gain equal to GameData.attributeBonusFromBuildingPermanent.
		ActionBoxes[i].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent.ToString() + "</color>) Medicine (Permanent)";
		ActionBoxes[i].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";
		ActionBoxes[i].InventoryLabel.gameObject.SetActive(true);

		// This availability flag is read from the town, GameTown.medicineBonus, not from the
		// player. The check below receives the same flag.
		if (DeadfallSaloon.GameTown.medicineBonus == false)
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
		// 7 is the argument IncreaseStat receives for this box. It must stay in step with the
		// medicine values passed to the check below.
		ActionBoxes[i].ActionButton.onClick.AddListener(() => BusinessActions.IncreaseStat(7));

		// The check gets the modified price, the player's current medicine and the town flag that
		// also drives the label above.
		if (!BusinessActions.CheckCanUseBuildingStat(ActionBoxes[i].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), DeadfallSaloon.PlayerOwner.medicine, DeadfallSaloon.GameTown.medicineBonus))
		{
			ActionBoxes[i].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[i].ActionButton.interactable = true;
		}

		ActionBoxes[i].AutoPurchaseToggle.gameObject.SetActive(false);
	}
}
