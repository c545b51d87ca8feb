/*
 * Builds and refreshes a Unity panel for one Business: its name, portrait and earnings, an owner
 * or no-owner block, a purchase or sell button, and either a grid of per-business ActionBox
 * entries or a buy/sell dialogue. Open is the entry point; it stores SelectedBusiness, which every
 * other method and every button listener reads when it runs. Buttons are wired by clearing
 * listeners and adding new ones, so reopening the panel rebinds them rather than stacking
 * handlers. Purchase and sell clicks swap the action section for the sell section, and the decline
 * choices call Open again to rebuild the whole panel.
 */
using UnityEngine;
using System.Collections;
using TMPro;
using UnityEngine.UI;
using ModelShark;
using System;
using System.Collections.Generic;

public partial class BusinessPanel : MonoBehaviour {

	/// <summary>
	/// The business currently shown; set by Open and read by every method and button lambda below,
	/// so it must be set before any of them run.
	/// </summary>
	[Header("Business Information")]
	public Business SelectedBusiness;
	public TextMeshProUGUI BusinessNameLabel;
	public Image Portrait;
	public LineIcon ThisMonthLabel;
	/// <summary>
	/// Despite the field name, Open writes lifetime earnings into this label.
	/// </summary>
	public LineIcon LastMonthLabel;
	public TextMeshProUGUI NoActionsLabel;

	[Header("Sections")]
	public GameObject BusinessActionSection;
	public GameObject BusinessSellSection;

	[Header("Owner")]
	public CitizenLine OwnerPanel;

	[Header("No Owner")]
	public GameObject NoOwnerPanel;
	public TextMeshProUGUI NoOwnerLabel;
	public TextMeshProUGUI ClosedLabel;
	public Button PurchaseButtonNoOwner;

	[Header("Wealth")]
	public GameObject[] WealthIcons;

	[Header("Buttons")]
	public Button PurchaseButton;

	[Header("Action Buttons")]
	public ActionBox[] ActionBoxes;

	[Header("Sell Information")]
	public TextMeshProUGUI SellDialogueLabel;
	public Image PortraitPlayer;
	public Image PortraitSell;

	[Header("Action Buttons")]
	public EventScreenChoiceLine[] SellChoices;

	/// <summary>
	/// Amounts of 1000 or more drop the cents: 1234.56 formats with F0 as "1235", while 12.5
	/// formats with F2 as "12.50".
	/// </summary>
	public void Open(Business _business, bool _sound) {
		if (_sound) { UISounds.instance.PlayChoiceButton(); }
		SelectedBusiness = _business;
		Portrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(SelectedBusiness.businessNumber)];
		BusinessNameLabel.text = SelectedBusiness.GetName();
		if (SelectedBusiness.thisMonthEarnings >= 1000) {
			ThisMonthLabel.Label.text = GameText.month + " (<color=#79b0cf>$" + SelectedBusiness.thisMonthEarnings.ToString("F0") + "</color>)";
		} else {
			ThisMonthLabel.Label.text = GameText.month + " (<color=#79b0cf>$" + SelectedBusiness.thisMonthEarnings.ToString("F2") + "</color>)";
		}
		if (SelectedBusiness.lifetimeEarnings >= 1000) {
			LastMonthLabel.Label.text = GameText.lifetime + " (<color=#79b0cf>$" + SelectedBusiness.lifetimeEarnings.ToString("F0") + "</color>)";
		} else {
			LastMonthLabel.Label.text = GameText.lifetime + " (<color=#79b0cf>$" + SelectedBusiness.lifetimeEarnings.ToString("F2") + "</color>)";
		}

		ThisMonthLabel.ToolTipAttached.SetText("BodyText", "Earnings (<color=#79b0cf>Current Month</color>)");
		LastMonthLabel.ToolTipAttached.SetText("BodyText", "Earnings (<color=#79b0cf>Lifetime</color>)");

		// Every wealth icon is hidden here and nothing in this file turns any back on.
		for (int i = 0; i < WealthIcons.Length; i++) {
			WealthIcons[i].gameObject.SetActive(false);
		}

		// The no-owner block appears only when there is no NPC owner and the player does not own
		// the business either; a player-owned business always takes the else branch.
		if (SelectedBusiness.GetBusinessOwner() == null && !_business.playerOwned) {
			NoOwnerPanel.gameObject.SetActive(true);
			OwnerPanel.gameObject.SetActive(false);
			NoOwnerLabel.text = SelectedBusiness.GetName() + " has no owner.";
			PurchaseButtonNoOwner.gameObject.SetActive(true);
			PurchaseButtonNoOwner.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
			PurchaseButtonNoOwner.onClick.RemoveAllListeners();
			PurchaseButtonNoOwner.onClick.AddListener(() => PurchaseBusinessButtonClickNoOwner());
		} else {
			NoOwnerPanel.gameObject.SetActive(false);
			OwnerPanel.gameObject.SetActive(true);
			if (!_business.playerOwned) {
				OwnerPanel.PopulateLine(SelectedBusiness.GetBusinessOwner(), false, true);
				OwnerPanel.OpinionLabel.gameObject.SetActive(true);
				OwnerPanel.CameraButton.gameObject.SetActive(true);
				OwnerPanel.ActionButton.gameObject.SetActive(true);
				OwnerPanel.ActionButton.onClick.RemoveAllListeners();
				// The lambdas call GetBusinessOwner when clicked, not when bound, so they follow
				// the owner at click time.
				OwnerPanel.ActionButton.onClick.AddListener(() => OpenCitizen(SelectedBusiness.GetBusinessOwner()));
				OwnerPanel.CameraButton.onClick.RemoveAllListeners();
				OwnerPanel.CameraButton.onClick.AddListener(() => OwnerPanel.CameraButtonFollow(SelectedBusiness.GetBusinessOwner()));
			} else {
				// Player-owned: the line is filled with no arguments and the NPC-only buttons and
				// opinion label are hidden.
				OwnerPanel.PopulateLine();
				OwnerPanel.ActionButton.gameObject.SetActive(false);
				OwnerPanel.CameraButton.gameObject.SetActive(false);
				OwnerPanel.OpinionLabel.gameObject.SetActive(false);
			}
		}

		// The button is made active first so the sell branch always shows it; only the purchase
		// branch may hide it again through CheckCanPurchase.
		PurchaseButton.gameObject.SetActive(true);
		if (!SelectedBusiness.playerOwned) {
			PurchaseButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
			PurchaseButton.onClick.RemoveAllListeners();
			PurchaseButton.onClick.AddListener(() => PurchaseBusinessButtonClick());
			PurchaseButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Purchase Business");
			if (CheckCanPurchase(SelectedBusiness.businessNumber)) {
				PurchaseButton.gameObject.SetActive(true);
			} else { PurchaseButton.gameObject.SetActive(false); }
		} else {
			PurchaseButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.sell;
			PurchaseButton.onClick.RemoveAllListeners();
			PurchaseButton.onClick.AddListener(() => SellBusinessButtonClick());
			// Selling is blocked while a sell restriction is counting down or when no townsperson
			// is interested; the restriction tooltip is written second, so it replaces the
			// no-interest text when both apply.
			if (SelectedBusiness.sellRestrictionCountdown != 0 || (SelectedBusiness.playerOwned && SelectedBusiness.TownspersonInterested == null)) {
				if (SelectedBusiness.TownspersonInterested == null) {
					PurchaseButton.GetComponent<TooltipTrigger>().SetText("BodyText", "No Townsperson Currently Interested</color>)");
				}
				// This interactable state is recomputed by ButtonsInteractable, which
				// PopulateBusinessActions calls and ButtonsTimer calls again 0.2 seconds later.
				PurchaseButton.interactable = false;
				if (SelectedBusiness.sellRestrictionCountdown != 0) {
					PurchaseButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot Sell For (<color=#79b0cf>" + SelectedBusiness.sellRestrictionCountdown.ToString() + " Hours</color>)");
				}
			} else {
				PurchaseButton.interactable = true;
				PurchaseButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Sell Business");
			}
		}

		BusinessActionSection.gameObject.SetActive(true);
		BusinessSellSection.gameObject.SetActive(false);
		// The coroutine re-applies button interactability after a short delay, overriding whatever
		// state was set above.
		StartCoroutine(ButtonsTimer());
		ClosedLabel.text = "";
		// An open business gets its action boxes; a closed one has all boxes hidden and the closed
		// label shows the remaining hours instead.
		if (_business.outOfCommissionCountdown <= 0) {
			PopulateBusinessActions();
		} else {
			ResetBusinessActionSection();
			ClosedLabel.text = SelectedBusiness.GetName() + " Closed (<color=#79b0cf>" + _business.outOfCommissionCountdown.ToString() + "</color> Hours)";
		}
	}

	/// <summary>
	/// Waits 0.2 seconds of scaled game time before re-enabling buttons.
	/// </summary>
	private IEnumerator ButtonsTimer() {
		yield return new WaitForSeconds(0.2f);
		ButtonsInteractable();
	}

	private void ButtonsInteractable() {
		PurchaseButtonNoOwner.interactable = true;
		// Because && binds tighter than ||, the purchase/sell button is disabled when a sell
		// restriction is active, when the player owns it with no interested townsperson, or when
		// the player has zero or fewer action points; the last case applies to buying too.
		if (SelectedBusiness.sellRestrictionCountdown != 0 || (SelectedBusiness.playerOwned && SelectedBusiness.TownspersonInterested == null || DeadfallSaloon.PlayerOwner.actionPoints <= 0)) {
			PurchaseButton.interactable = false;
		} else {
			PurchaseButton.interactable = true;
		}
		// This tooltip overwrites any purchase or sell tooltip set in Open.
		if (DeadfallSaloon.PlayerOwner.actionPoints <= 0) {
			PurchaseButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Not Enough <color=#79b0cf>Action Points</color>");
		}
		OwnerPanel.ActionButton.interactable = true;
		OwnerPanel.CameraButton.interactable = true;
	}

	private void OpenCitizen(NonPlayerCharacter _npc) {
		UISounds.instance.PlaySmallButton();
		// The business panel is closed before the character panel opens, so the two are never
		// shown together.
		ScreenControllerGame.instance.CloseBusinessPanelUnpause();
		ScreenControllerGame.instance.OpenCharacterPanel(_npc);
	}

	/// <summary>
	/// Returns false while the business is out of commission, and for business numbers 10, 11, 20,
	/// 30, 33, 36, 40, 41 and 42 regardless of state; Open hides the purchase button when this is
	/// false.
	/// </summary>
	private bool CheckCanPurchase(int _number) {
		bool returnValue = true;
		if (SelectedBusiness.outOfCommissionCountdown > 0) {
			returnValue = false;
		}
		if (_number == 10 || _number == 11 || _number == 20 || _number == 30 || _number == 33 || _number == 36
			|| _number == 40 || _number == 41 || _number == 42) {
			returnValue = false;
		}
		return returnValue;
	}

	/// <summary>
	/// Hides every action box; each Populate method then turns on only the boxes it fills.
	/// </summary>
	private void ResetBusinessActionSection() {
		foreach (ActionBox actionBox in ActionBoxes) {
			actionBox.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Clears the boxes, refreshes button states, then dispatches on businessNumber to the matching
	/// Populate method, which fills boxes from index 0 upward.
	/// </summary>
	public void PopulateBusinessActions() {
		ResetBusinessActionSection();
		ButtonsInteractable();
		// Unowned or out-of-commission businesses get no actions; this early return also leaves
		// NoActionsLabel as it was.
		if ((SelectedBusiness.GetBusinessOwner() == null && !SelectedBusiness.playerOwned) || SelectedBusiness.outOfCommissionCountdown != 0) {
			return;
		} else {
			// A businessNumber with no case, for example 6, fills nothing, so all four boxes stay
			// hidden and the label below shows no actions.
			switch (SelectedBusiness.businessNumber) {
				case 0:
					PopulateButcher();
					break;
				case 1:
					PopulateOpium();
					break;
				case 2: 
					PopulateGeneralStore();
					break;
				case 3: 
					PopulatePigFarm();
					break;
				case 4: 
					PopulateBaker();
					break;
				case 5: 
					PopulateBlacksmith();
					break;
				case 10: 
					PopulateWaterTower();
					break;
				case 11: 
					PopulateGraveyard();
					break;
				case 12: 
					PopulateBarber();
					break;
				case 13: 
					PopulateBrewery();
					break;
				case 14: 
					PopulateChurch();
					break;
				case 15: 
					PopulateDoctor();
					break;
				case 16: 
					PopulateGunsmith();
					break;
				case 17: 
					PopulateLivery();
					break;
				case 18: 
					PopulateNewspaper();
					break;
				case 19: 
					PopulatePostOffice();
					break;
				case 20: 
					PopulateSchool();
					break;
				case 21: 
					PopulateTailor();
					break;
				case 22: 
					PopulateDistillery();
					break;
				case 30: 
					PopulateBank();
					break;
				case 31: 
					PopulateHardware();
					break;
				case 32: 
					PopulateHotel();
					break;
				case 33: 
					PopulateSheriff();
					break;
				case 34: 
					PopulateTheater();
					break;
				case 35: 
					PopulateWinery();
					break;
				case 36: 
					PopulateSaloon();
					break;
				case 40: 
					PopulateTownhall();
					break;
				case 41: 
					PopulateCourt();
					break;
				case 42: 
					PopulateTrain();
					break;
				case 200:
					PopulateTrapper();
					break;
			}
		}
		NoActionsLabel.text = "No Actions Available";
		// Only the first four boxes are checked; if none is active the no-actions label is shown.
		if (!ActionBoxes[0].gameObject.activeSelf && !ActionBoxes[1].gameObject.activeSelf && !ActionBoxes[2].gameObject.activeSelf && !ActionBoxes[3].gameObject.activeSelf) {
			NoActionsLabel.gameObject.SetActive(true);
		} else {
			NoActionsLabel.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Branches on ownership: for a business the player does not own it shows a purchase offer to
	/// the player, and for one the player owns it shows a sale offer to an interested townsperson.
	/// </summary>
	public void PopulateSellActions() {
		BusinessActionSection.gameObject.SetActive(false);
		BusinessSellSection.gameObject.SetActive(true);
		if (!SelectedBusiness.playerOwned) {
			PortraitPlayer.sprite = CitizenSprites.instance.GetPortraitMedium(DeadfallSaloon.PlayerOwner);
			PortraitSell.sprite = CitizenSprites.instance.GetPortraitMedium(SelectedBusiness.GetBusinessOwner());
			SellDialogueLabel.text = SelectedBusiness.GetPlayerBuyerDialogue();
			// With cost 500 and cash 300 the accept choice is hidden, so the decline choice is
			// numbered "1)" below; with enough cash both show and decline is "2)".
			if (SelectedBusiness.GetBusinessPurchaseCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash) {
				SellChoices[0].gameObject.SetActive(false);
			} else {
				SellChoices[0].gameObject.SetActive(true);
			}
			SellChoices[0].EventChoiceText.text = SelectedBusiness.GetPurchaseChoiceDialogue();
			SellChoices[0].EventChoiceButton.onClick.RemoveAllListeners();
			// The lambda calls PurchaseBusiness on whatever SelectedBusiness holds at click time.
			SellChoices[0].EventChoiceButton.onClick.AddListener(() => SelectedBusiness.PurchaseBusiness());
			if (SelectedBusiness.GetBusinessPurchaseCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash) {
				SellChoices[1].EventChoiceText.text = "1) " + q + GameText.forgetIt + q;
			} else {
				SellChoices[1].EventChoiceText.text = "2) " + q + GameText.forgetIt + q;
			}
			SellChoices[1].EventChoiceButton.onClick.RemoveAllListeners();
			// Declining rebuilds the whole panel through Open with sound.
			SellChoices[1].EventChoiceButton.onClick.AddListener(() => Open(SelectedBusiness, true));
		} else {
			// Called before the portrait and dialogue lines below read TownspersonInterested.
			SelectedBusiness.GenerateInterestedTownsperson();
			PortraitPlayer.sprite = CitizenSprites.instance.GetPortraitMedium(DeadfallSaloon.PlayerOwner);
			PortraitSell.sprite = CitizenSprites.instance.GetPortraitMedium(SelectedBusiness.TownspersonInterested);
			SellDialogueLabel.text = SelectedBusiness.GetNPCBuyerDialogue();
			SellChoices[0].gameObject.SetActive(true);
			SellChoices[0].EventChoiceText.text = SelectedBusiness.GetSellChoiceDialogue();
			SellChoices[0].EventChoiceButton.onClick.RemoveAllListeners();
			SellChoices[0].EventChoiceButton.onClick.AddListener(() => SelectedBusiness.SellBusiness());
			SellChoices[1].gameObject.SetActive(true);
			SellChoices[1].EventChoiceText.text = "2) " + q + GameText.notForSale + q;
			SellChoices[1].EventChoiceButton.onClick.RemoveAllListeners();
			SellChoices[1].EventChoiceButton.onClick.AddListener(() => Open(SelectedBusiness, true));
		}
	}

	/// <summary>
	/// Same purchase offer as the not-owned branch of PopulateSellActions, except the seller
	/// portrait is hidden when GetBusinessOwner returns null; it does nothing beyond toggling
	/// sections when the player already owns the business.
	/// </summary>
	public void PopulateSellActionsNoOwner() {
		BusinessActionSection.gameObject.SetActive(false);
		BusinessSellSection.gameObject.SetActive(true);
		if (!SelectedBusiness.playerOwned) {
			PortraitPlayer.sprite = CitizenSprites.instance.GetPortraitMedium(DeadfallSaloon.PlayerOwner);
			if (SelectedBusiness.GetBusinessOwner() != null) {
				PortraitSell.gameObject.SetActive(true);
				PortraitSell.sprite = CitizenSprites.instance.GetPortraitMedium(SelectedBusiness.GetBusinessOwner());
			} else {
				PortraitSell.gameObject.SetActive(false);
			}
			SellDialogueLabel.text = SelectedBusiness.GetPlayerBuyerDialogue();
			if (SelectedBusiness.GetBusinessPurchaseCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash) {
				SellChoices[0].gameObject.SetActive(false);
			} else {
				SellChoices[0].gameObject.SetActive(true);
			}
			SellChoices[0].EventChoiceText.text = SelectedBusiness.GetPurchaseChoiceDialogue();
			SellChoices[0].EventChoiceButton.onClick.RemoveAllListeners();
			SellChoices[0].EventChoiceButton.onClick.AddListener(() => SelectedBusiness.PurchaseBusiness());
			if (SelectedBusiness.GetBusinessPurchaseCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash) {
				SellChoices[1].EventChoiceText.text = "1) " + q + GameText.forgetIt + q;
			} else {
				SellChoices[1].EventChoiceText.text = "2) " + q + GameText.forgetIt + q;
			}
			SellChoices[1].EventChoiceButton.onClick.RemoveAllListeners();
			SellChoices[1].EventChoiceButton.onClick.AddListener(() => Open(SelectedBusiness, true));
		}
	}

	/// <summary>
	/// Purchase and sell clicks both go to PopulateSellActions, which picks the offer from
	/// playerOwned.
	/// </summary>
	public void PurchaseBusinessButtonClick() {
		UISounds.instance.PlaySmallButton();
		PopulateSellActions();
	}

	public void PurchaseBusinessButtonClickNoOwner() {
		UISounds.instance.PlaySmallButton();
		PopulateSellActionsNoOwner();
	}

	public void SellBusinessButtonClick() {
		UISounds.instance.PlaySmallButton();
		PopulateSellActions();
	}

	/// <summary>
	/// Fills two supply boxes, one for alcohol and one for food; each shows a price from
	/// GetItemSellModifier times GameData.supplyUnitmount, the town's remaining stock, a purchase
	/// button and an auto-purchase toggle.
	/// </summary>
	private void PopulateTrapper() {
		int boxNumber = 0;
		// - - - Alcohol
		ActionBoxes[boxNumber].gameObject.SetActive(true);
		ActionBoxes[boxNumber].Tooltips(1);
		ActionBoxes[boxNumber].Portrait.sprite = GameSprites.instance.DrinkPortraits[0];
		ActionBoxes[boxNumber].HeadingLabel.text = GameText.crude + " (<color=#79b0cf>x200</color>)";
		ActionBoxes[boxNumber].DescriptionLabel.text = "Alcohol for serving at your saloon";
		// The displayed price is the per-unit modified cost multiplied by supplyUnitmount, the
		// same product passed to CheckCanPurchaseSupply below.
		ActionBoxes[boxNumber].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.alcoholCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
		ActionBoxes[boxNumber].InventoryLabel.gameObject.SetActive(true);
		ActionBoxes[boxNumber].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.alcoholForPurchase + ")";
		ActionBoxes[boxNumber].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[boxNumber].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[boxNumber].ActionButton.onClick.RemoveAllListeners();
		// The ref arguments are evaluated when the button is clicked, so the purchase updates the
		// live saloon stock and town supply fields.
		ActionBoxes[boxNumber].ActionButton.onClick.AddListener(() => DeadfallSaloon.PlayerSaloon.PurchaseUnit(0, ref DeadfallSaloon.PlayerSaloon.alcoholStock, ref DeadfallSaloon.GameTown.alcoholForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.alcoholCostRaw), SupplyFamily.Crude));
		// CheckCanPurchaseSupply receives the button, the total price and the town stock; its
		// result alone decides whether the button is clickable.
		if (!BusinessActions.CheckCanPurchaseSupply(ActionBoxes[boxNumber].ActionButton, SelectedBusiness.GetItemSellModifier(1, GameData.alcoholCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.alcoholForPurchase)) {
			ActionBoxes[boxNumber].ActionButton.interactable = false;
		} else {
			ActionBoxes[boxNumber].ActionButton.interactable = true;
		}
		// Listeners are removed before isOn is assigned, so setting the toggle from saved state
		// fires no handler; the new listener is added only afterwards.
		ActionBoxes[boxNumber].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
		ActionBoxes[boxNumber].AutoPurchaseToggle.gameObject.SetActive(true);
		ActionBoxes[boxNumber].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.alcoholAuto;
		ActionBoxes[boxNumber].AutoPurchaseToggle.onValueChanged.AddListener((bool value) => DeadfallSaloon.PlayerSaloon.alcoholAuto = value);
		// The extra inventory tooltip is set only when the road is obstructed and the town has
		// none of this supply left.
		if (DeadfallSaloon.GameRoad.roadObstructed == true && DeadfallSaloon.GameTown.alcoholForPurchase <= 0) {
			ActionBoxes[boxNumber].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
		}
		// The food box repeats the alcohol steps with the game cost, gameStock, gameForPurchase,
		// supply index 1 and SupplyFamily.Game.
		boxNumber = 1;
		// - - - Food
		ActionBoxes[boxNumber].gameObject.SetActive(true);
		ActionBoxes[boxNumber].Tooltips(1);
		ActionBoxes[boxNumber].Portrait.sprite = GameSprites.instance.FoodPortraits[0];
		ActionBoxes[boxNumber].HeadingLabel.text = GameText.game + " (<color=#79b0cf>x200</color>)";

		ActionBoxes[boxNumber].DescriptionLabel.text = "For serving at your saloon";
		ActionBoxes[boxNumber].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.gameCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";
		ActionBoxes[boxNumber].InventoryLabel.gameObject.SetActive(true);
		ActionBoxes[boxNumber].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.gameForPurchase + ")";
		ActionBoxes[boxNumber].CountdownLabel.gameObject.SetActive(false);
		ActionBoxes[boxNumber].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
		ActionBoxes[boxNumber].ActionButton.onClick.RemoveAllListeners();
		// Index 1 and the game stock fields select the food supply, as index 0 with the alcohol
		// fields did above.
		ActionBoxes[boxNumber].ActionButton.onClick.AddListener(() => DeadfallSaloon.PlayerSaloon.PurchaseUnit(1, ref DeadfallSaloon.PlayerSaloon.gameStock, ref DeadfallSaloon.GameTown.gameForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.gameCostRaw), SupplyFamily.Game));
		if (!BusinessActions.CheckCanPurchaseSupply(ActionBoxes[boxNumber].ActionButton, SelectedBusiness.GetItemSellModifier(1, GameData.gameCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.gameForPurchase)) {
			ActionBoxes[boxNumber].ActionButton.interactable = false;
		} else {
			ActionBoxes[boxNumber].ActionButton.interactable = true;
		}
		ActionBoxes[boxNumber].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
		ActionBoxes[boxNumber].AutoPurchaseToggle.gameObject.SetActive(true);
		ActionBoxes[boxNumber].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.gameAuto;
		// The toggle writes straight into gameAuto on the player's saloon.
		ActionBoxes[boxNumber].AutoPurchaseToggle.onValueChanged.AddListener((bool value) => DeadfallSaloon.PlayerSaloon.gameAuto = value);
		if (DeadfallSaloon.GameRoad.roadObstructed == true && DeadfallSaloon.GameTown.gameForPurchase <= 0) {
			ActionBoxes[boxNumber].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
		}
	}
}
