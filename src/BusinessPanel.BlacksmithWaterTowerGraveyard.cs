/*
 * Fills the shared ActionBoxes slots of the business panel for three kinds of business:
 * blacksmith, water tower and graveyard. Every slot gets the same treatment. The code shows the
 * box, sets its portrait, heading, description and cost text, and sets either a countdown label or
 * an inventory label. It then enables or disables the action button from a BusinessActions check
 * and rebinds the button's click handler. Displayed prices come from
 * SelectedBusiness.GetItemSellModifier, and availability is read from DeadfallSaloon.GameTown and
 * DeadfallSaloon.PlayerOwner.
 */
using static DeadfallSaloon;
using ModelShark;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;



public partial class BusinessPanel : MonoBehaviour
{
	/// <summary>
	/// Fills four slots: 0 for nails, 1 for the horseshoe stress game, 2 for the one-time horseshoe
	/// upgrade and 3 for the Colt. The same slot objects are reused by other businesses, so each
	/// one is switched on and every label's visibility is set again instead of being assumed.
	/// </summary>
	private void PopulateBlacksmith()
	{
		int playerOwnerCheck = SelectedBusiness.playerOwned ? 1 : 0;

		// Nails

		int boxInt = 0;
		ActionBoxes[boxInt].gameObject.SetActive(true);
		ActionBoxes[boxInt].Tooltips(0);

		ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.BusinessPortraits[18];
		ActionBoxes[boxInt].HeadingLabel.text = "Nails";
		ActionBoxes[boxInt].DescriptionLabel.text = "(" + ModelShark.BBCodes.C("-" + GameData.nailsCostReduction.ToString() + "%") + ") Construction Costs";
		// The price is formatted with "F2", so a modifier result of 12.5 shows as "$12.50". The
		// same GetItemSellModifier call is passed to the check below, so the shown price and the
		// price that is checked agree.
		ActionBoxes[boxInt].CostLabel.Label.text = "(" + ModelShark.BBCodes.C("$" + SelectedBusiness.GetItemSellModifier(0, GameData.nailsCost).ToString("F2")) + ")";
		ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(false);

		ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(true);

		// A countdown of 0 means the service can be used now and shows the available text. Any
		// other value shows hours, so 3 becomes "(3) Hours" with the number wrapped by BBCodes.C.
		if (DeadfallSaloon.GameTown.nailsCountdown != 0)
		{
			ActionBoxes[boxInt].CountdownLabel.Label.text = "(" + ModelShark.BBCodes.C(DeadfallSaloon.GameTown.nailsCountdown.ToString()) + ") Hours";
		}
		else
		{
			ActionBoxes[boxInt].CountdownLabel.Label.text = GameText.available;
		}

		// The button, the modified nails price and the town-wide nails countdown go to the check,
		// and its boolean result alone sets whether the button is interactable.
		if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[boxInt].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.nailsCost), DeadfallSaloon.GameTown.nailsCountdown))
		{
			ActionBoxes[boxInt].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[boxInt].ActionButton.interactable = false;
		}
		ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;

		// Listeners are cleared before one is added because the slot buttons persist between
		// populates. Without this step, a click would also run handlers bound for an earlier
		// business or an earlier refresh.
		ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => BusinessActions.PurchaseNails());

		ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);

		// Horseshoes

		boxInt = 1;
		ActionBoxes[boxInt].gameObject.SetActive(true);
		ActionBoxes[boxInt].Tooltips(0);

		ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.BusinessPortraits[16];
		ActionBoxes[boxInt].HeadingLabel.text = "Horse Shoes (Play)";
		ActionBoxes[boxInt].DescriptionLabel.text = "Lowers Stress (" + BBCodes.C("-" + GameData.stressReductionBuilding.ToString()) + ")";
		ActionBoxes[boxInt].CostLabel.Label.text = "(" + BBCodes.C("$" + SelectedBusiness.GetItemSellModifier(0, GameData.stressCost).ToString("F2")) + ")";
		ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(false);

		ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(true);

		// Unlike the nails countdown, which is stored on GameTown, this recharge is read from
		// PlayerOwner. The same field drives both the label and the stress-reduction check below.
		if (DeadfallSaloon.PlayerOwner.horseShoeGameStressRecharge != 0)
		{
			ActionBoxes[boxInt].CountdownLabel.Label.text = "(" + ModelShark.BBCodes.C(DeadfallSaloon.PlayerOwner.horseShoeGameStressRecharge.ToString()) + ") Hours";
		}
		else
		{
			ActionBoxes[boxInt].CountdownLabel.Label.text = GameText.available;
		}

		if (BusinessActions.CheckCanUseStressReductionService(ActionBoxes[boxInt].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.stressCost), DeadfallSaloon.PlayerOwner.horseShoeGameStressRecharge))
		{
			ActionBoxes[boxInt].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[boxInt].ActionButton.interactable = false;
		}
		ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Play";

		ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => BusinessActions.PlayHorseShoes());

		ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);

		// Horseshoes Upgrade

		boxInt = 2;
		ActionBoxes[boxInt].gameObject.SetActive(true);
		ActionBoxes[boxInt].Tooltips(0);

		ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.BusinessPortraits[16];
		ActionBoxes[boxInt].HeadingLabel.text = "Horse Shoes (" + BBCodes.C("x1") + ")";
		ActionBoxes[boxInt].DescriptionLabel.text = "(" + BBCodes.C("+" + GameData.actionPointsHorseShoe.ToString()) + ") Action Point Bonus (Permanent)\n\nRequires " + BBCodes.C("Horse");
		ActionBoxes[boxInt].CostLabel.Label.text = "(" + BBCodes.C("$" + SelectedBusiness.GetItemSellModifier(0, GameData.horseShoesCost).ToString("F2")) + ")";
		ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(true);

		// A horseShoeBonus of 0 means the upgrade has not been bought, so one unit is shown as
		// available. Any nonzero value shows the purchased text.
		if (DeadfallSaloon.PlayerOwner.horseShoeBonus == 0)
		{
			ActionBoxes[boxInt].InventoryLabel.Label.text = GameText.available + " (" + BBCodes.C("1") + ")";
		}
		else
		{
			ActionBoxes[boxInt].InventoryLabel.Label.text = GameText.purchased;
		}

		ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;

		ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => BusinessActions.PurchaseHorseShoes());

		// The button is disabled when the purchase check fails or when horseBonus is 0, which
		// matches the "Requires Horse" line in the description. Either condition alone is enough
		// to disable it.
		if (!BusinessActions.CheckCanPurchaseItem(ActionBoxes[boxInt].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.horseShoesCost), DeadfallSaloon.PlayerOwner.horseShoeBonus) || DeadfallSaloon.PlayerOwner.horseBonus == 0)
		{
			ActionBoxes[boxInt].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[boxInt].ActionButton.interactable = true;
		}

		ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);

		// Colt .45

		boxInt = 3;
		ActionBoxes[boxInt].gameObject.SetActive(true);
		ActionBoxes[boxInt].Tooltips(0);

		ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.GunPortraits[1];
		ActionBoxes[boxInt].HeadingLabel.text = GameText.colt + " (" + BBCodes.C("x1") + ")";
		ActionBoxes[boxInt].DescriptionLabel.text = "Increases Firepower Rating (" + BBCodes.C(GameData.firePowerOne.ToString()) + ") When Equipped";
		ActionBoxes[boxInt].CostLabel.Label.text = "(" + BBCodes.C("$" + SelectedBusiness.GetItemSellModifier(0, GameData.coltCost).ToString("F2")) + ")";
		ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(true);

		// The stock shown is the number of entries in Lists.WeaponsForSale whose weaponNumber is
		// 2; two matching entries show "(2)". The count is computed again for the purchase check
		// below, and the same number 2 is passed to PlayerSaloon.PurchaseGun.
		ActionBoxes[boxInt].InventoryLabel.Label.text = GameText.available + " (" + BBCodes.C(Lists.WeaponsForSale.Count(element => element.weaponNumber == 2).ToString()) + ")";
		ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;

		ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => PlayerSaloon.PurchaseGun(2));

		if (!BusinessActions.CheckCanPurchaseGun(ActionBoxes[boxInt].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.coltCost), Lists.WeaponsForSale.Count(element => element.weaponNumber == 2)))
		{
			ActionBoxes[boxInt].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[boxInt].ActionButton.interactable = true;
		}

		ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);
	}

    /// <summary>
    /// Fills two slots: 0 to refill water stores, which grants temporary action points on a
    /// recharge, and 1 for the one-time tower jump.
    /// </summary>
    private void PopulateWaterTower()
    {
        int playerOwnerCheck = SelectedBusiness.playerOwned ? 1 : 0;

        // Refill Water Stores

        int boxInt = 0;
        ActionBoxes[boxInt].gameObject.SetActive(true);
        ActionBoxes[boxInt].Tooltips(0);

        ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.BusinessPortraits[23];
        ActionBoxes[boxInt].HeadingLabel.text = "Refill Water Stores";
        ActionBoxes[boxInt].DescriptionLabel.text = "(" + ModelShark.BBCodes.C("+" + GameData.actionPointTemporary.ToString()) + ") Action Points (One Use)";
        ActionBoxes[boxInt].CostLabel.Label.text = "(" + ModelShark.BBCodes.C("$" + SelectedBusiness.GetItemSellModifier(0, GameData.watertowerCost).ToString("F2")) + ")";
        ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(false);
        ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(true);

        // The recharge is read from PlayerOwner, and 0 means the refill is available now. The same
        // value goes to CheckCanUseBuildingService together with the modified water tower price.
        if (DeadfallSaloon.PlayerOwner.waterTowerRecharge != 0)
        {
            ActionBoxes[boxInt].CountdownLabel.Label.text = "(" + ModelShark.BBCodes.C(DeadfallSaloon.PlayerOwner.waterTowerRecharge.ToString()) + ") Hours";
        }
        else
        {
            ActionBoxes[boxInt].CountdownLabel.Label.text = GameText.available;
        }

        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[boxInt].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.watertowerCost), DeadfallSaloon.PlayerOwner.waterTowerRecharge))
        {
            ActionBoxes[boxInt].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[boxInt].ActionButton.interactable = false;
        }
        ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Refill";

        ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => BusinessActions.RefillWaterStores());

        ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);

        // Jump Off Tower

        boxInt = 1;
        ActionBoxes[boxInt].gameObject.SetActive(true);
        ActionBoxes[boxInt].Tooltips(0);

        ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.BusinessPortraits[28];
        ActionBoxes[boxInt].HeadingLabel.text = "Jump Off Tower";
        ActionBoxes[boxInt].DescriptionLabel.text = "Because Why The Hell Not?";
        ActionBoxes[boxInt].CostLabel.Label.text = "(" + BBCodes.C("$" + SelectedBusiness.GetItemSellModifier(0, GameData.watertowerJumpCost).ToString("F2")) + ")";
        ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(false);
        ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(true);

        // The jump is gated only by the town flag jumpedOffTower, so the button is interactable
        // until the flag becomes true. The displayed cost is not part of this condition.
        if (DeadfallSaloon.GameTown.jumpedOffTower == false)
        {
            ActionBoxes[boxInt].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[boxInt].ActionButton.interactable = false;
        }

        // The button's TooltipTrigger gets its "BodyText" value from the same flag, so the tooltip
        // tells the player why the button is disabled.
        if (DeadfallSaloon.GameTown.jumpedOffTower == true)
        {
            ActionBoxes[boxInt].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Already " + BBCodes.C("Jumped") + " Off The Tower You Crazy Son Of A Bitch");
        }
        else
        {
            ActionBoxes[boxInt].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "You Know you Want To...");
        }

        ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Jump";

        ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => BusinessActions.JumpOff());

        ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);
    }

	/// <summary>
	/// Fills three slots. Slot 0 is the free attribute bonus, usable only when a nemesis has died.
	/// Slot 1 is stress relief, usable only when an ally has died. Slot 2 is a permanent Theology
	/// increase.
	/// </summary>
	private void PopulateGraveyard()
	{
		int playerOwnerCheck = SelectedBusiness.playerOwned ? 1 : 0;

		// Piss On Grave

		int boxInt = 0;
		ActionBoxes[boxInt].gameObject.SetActive(true);
		ActionBoxes[boxInt].Tooltips(0);

		ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.BusinessPortraits[5];
		ActionBoxes[boxInt].HeadingLabel.text = "Piss On Grave";
		ActionBoxes[boxInt].DescriptionLabel.text = "(" + ModelShark.BBCodes.C("+" + GameData.attributeBonusFromBuildings.ToString()) + ") " + BBCodes.C("Muscle") + " and " + BBCodes.C("Mixology");
		// The cost is the literal "$0" and does not pass through GetItemSellModifier, so the
		// business's price modifier never changes it.
		ActionBoxes[boxInt].CostLabel.Label.text = "(" + ModelShark.BBCodes.C("$0") + ")";
		ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(true);

		if (DeadfallSaloon.GameTown.graveyardCountdown != 0)
		{
			ActionBoxes[boxInt].CountdownLabel.Label.text = "(" + ModelShark.BBCodes.C(DeadfallSaloon.GameTown.graveyardCountdown.ToString()) + ") Hours";
		}
		else
		{
			ActionBoxes[boxInt].CountdownLabel.Label.text = GameText.available;
		}

		// This uses the overload of CheckCanUseBuildingService that takes no price. The button is
		// enabled only when that countdown check passes and GameTown.deadNemesis is true.
		if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[boxInt].ActionButton, DeadfallSaloon.GameTown.graveyardCountdown) && DeadfallSaloon.GameTown.deadNemesis == true)
		{
			ActionBoxes[boxInt].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[boxInt].ActionButton.interactable = false;
		}
		// The tooltip body is overwritten only when no nemesis has died. Otherwise this method
		// leaves the tooltip text as it is.
		if (DeadfallSaloon.GameTown.deadNemesis == false)
		{
			ActionBoxes[boxInt].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "No Dead Enemies");			
		}
		ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Piss";

		ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => BusinessActions.PissOnGrave());

		ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);

		// Flowers

		boxInt = 1;
		ActionBoxes[boxInt].gameObject.SetActive(true);
		ActionBoxes[boxInt].Tooltips(0);

		ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.BusinessPortraits[4];
		ActionBoxes[boxInt].HeadingLabel.text = "Lay Flowers";
		ActionBoxes[boxInt].DescriptionLabel.text = "Lowers Stress (" + BBCodes.C("-" + GameData.stressReductionBuilding.ToString()) + ")";
		ActionBoxes[boxInt].CostLabel.Label.text = "(" + BBCodes.C("$" + SelectedBusiness.GetItemSellModifier(0, GameData.stressCost).ToString("F2")) + ")";
		ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(false);
		ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(true);

		// The countdown label reads PlayerOwner.graveryardStressRecharge, the same field passed to
		// the price-less check below, so label and button agree.
		if (DeadfallSaloon.PlayerOwner.graveryardStressRecharge != 0)
		{
			ActionBoxes[boxInt].CountdownLabel.Label.text = "(" + ModelShark.BBCodes.C(DeadfallSaloon.PlayerOwner.graveryardStressRecharge.ToString()) + ") Hours";
		}
		else
		{
			ActionBoxes[boxInt].CountdownLabel.Label.text = GameText.available;
		}

		// The button is enabled only when the recharge check passes and GameTown.deadAlly is true.
		// Lay Flowers shows a stress cost, but that cost is not passed to this check.
		if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[boxInt].ActionButton, DeadfallSaloon.PlayerOwner.graveryardStressRecharge) && DeadfallSaloon.GameTown.deadAlly == true)
		{
			ActionBoxes[boxInt].ActionButton.interactable = true;
		}
		else
		{
			ActionBoxes[boxInt].ActionButton.interactable = false;
		}
		// As with the grave slot, the tooltip is replaced only in the blocked case, when no ally
		// has died.
		if (DeadfallSaloon.GameTown.deadAlly == false)
		{
			ActionBoxes[boxInt].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "No Dead Allies");
		}
		ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Flowers";

		ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
		ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => BusinessActions.Flowers());

		ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);

		// Study Eulogies

		boxInt = 2;
		ActionBoxes[boxInt].gameObject.SetActive(true);
		ActionBoxes[boxInt].Tooltips(0);

		ActionBoxes[boxInt].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
		ActionBoxes[boxInt].HeadingLabel.text = "Study Eulogies";
		ActionBoxes[boxInt].DescriptionLabel.text = "(" + BBCodes.C("+" + GameData.attributeBonusFromBuildingPermanent.ToString()) + ") Theology (Permanent)";
		ActionBoxes[boxInt].CostLabel.Label.text = "(" + BBCodes.C("$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2")) + ")";
		ActionBoxes[boxInt].InventoryLabel.gameObject.SetActive(true);

		// Availability comes from the town flag theologyBonus: false shows the available text and
		// true shows the purchased text. No count is displayed for this one-time bonus.
		if (DeadfallSaloon.GameTown.theologyBonus == false)
		{
			ActionBoxes[boxInt].InventoryLabel.Label.text = GameText.available;
		}
		else
		{
			ActionBoxes[boxInt].InventoryLabel.Label.text = GameText.purchased;
		}

		ActionBoxes[boxInt].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[boxInt].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";

		ActionBoxes[boxInt].ActionButton.onClick.RemoveAllListeners();
		// The handler calls BusinessActions.IncreaseStat with the argument 13 as it stands.
		ActionBoxes[boxInt].ActionButton.onClick.AddListener(() => BusinessActions.IncreaseStat(13));

		// The check receives the button, the modified stat price, the player's current theology
		// value and the theologyBonus flag. The button is interactable only when the check returns
		// true.
		if (!BusinessActions.CheckCanUseBuildingStat(ActionBoxes[boxInt].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), DeadfallSaloon.PlayerOwner.theology, DeadfallSaloon.GameTown.theologyBonus))
		{
			ActionBoxes[boxInt].ActionButton.interactable = false;
		}
		else
		{
			ActionBoxes[boxInt].ActionButton.interactable = true;
		}

		ActionBoxes[boxInt].AutoPurchaseToggle.gameObject.SetActive(false);
	}
}
