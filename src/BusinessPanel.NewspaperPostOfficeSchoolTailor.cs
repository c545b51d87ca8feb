/*
 * Fills the panel's reusable ActionBoxes slots with the actions offered by four kinds of business:
 * a newspaper, a post office, a school and a tailor. Each Populate method works through fixed slot
 * indexes from 0. For each slot it turns the slot on and sets the portrait, heading, description
 * and a price from SelectedBusiness.GetItemSellModifier. It then shows either a countdown in hours
 * or a one-time purchased state. The button's interactable flag comes from a BusinessActions
 * check, or an inline test, fed the same price plus the relevant countdown or bonus, and the click
 * listener is swapped for the matching BusinessActions call. State is read from
 * DeadfallSaloon.PlayerSaloon, PlayerOwner and GameTown, with costs and bonus amounts taken from
 * GameData.
 */
using ModelShark;
using UnityEngine;
using TMPro;

public partial class BusinessPanel : MonoBehaviour
{
    /// <summary>
    /// Writes slots 0 to 3 by index, so ActionBoxes needs at least four entries. Slots 0 to 2 share
    /// one portrait index and slot 3 uses another.
    /// </summary>
    private void PopulateNewspaper()
    {
        // Slot 0 is the saloon advertisement. Its countdown is read from the player's saloon
        // (newsPaperBonusHoursRemaining), while the other three newspaper slots read countdowns
        // kept on GameTown.
        int actionIndex = 0;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[8];

        ActionBoxes[actionIndex].HeadingLabel.text = "Advertise Saloon";
        ActionBoxes[actionIndex].DescriptionLabel.text = "Customer Acquisition Bonus";

        // The price is SelectedBusiness.GetItemSellModifier(0, base cost), printed with "F2" so it
        // always has two decimals in the current culture's format; for example, 12.5 becomes
        // "$12.50" inside a coloured rich-text tag. The same call is repeated as the price
        // argument of the availability check below, so a change to the price arguments has to be
        // made in both places.
        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.advertiseSaloonCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(true);
        // Any nonzero remaining-hours value is printed as a countdown; for example, 5 gives "(5)
        // Hours" with the number coloured. Only exactly zero shows GameText.available, so a
        // negative value would also print as hours.
        if (DeadfallSaloon.PlayerSaloon.newsPaperBonusHoursRemaining != 0)
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.newsPaperBonusHoursRemaining.ToString() + "</color>) " + "Hours";
        }
        else
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = GameText.available;
        }

        // The check receives the button itself along with the price and the countdown. Its boolean
        // result alone sets interactable here; the countdown label text written above plays no
        // part in whether the button can be clicked.
        if(BusinessActions.CheckCanUseBuildingService(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.advertiseSaloonCost), DeadfallSaloon.PlayerSaloon.newsPaperBonusHoursRemaining))
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Advertise";
        // Slots are reused for every business and every redraw, so existing click handlers are
        // cleared first. Without this, one click would also run whatever action the slot held
        // before, and each refresh would stack another copy of this one.
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.AdvertiseCampaign(); });

        // The auto-purchase toggle is hidden on every slot filled in this file.
        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);



        // Slot 1, the puff piece, follows the same layout as slot 0 but counts down on
        // GameTown.selfPromoteCountdown instead of a saloon field.
        actionIndex = 1;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[8];

        ActionBoxes[actionIndex].HeadingLabel.text = "Puff Piece";
        // GameData.increaseSelfPromote is joined by string concatenation, which calls its
        // ToString; a value of 3 would read "Increases Townspeople Opinion (+3)".
        ActionBoxes[actionIndex].DescriptionLabel.text = "Increases Townspeople Opinion (<color=#79b0cf>+" + GameData.increaseSelfPromote + "</color>)";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.selfPromoteCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(true);
        if(DeadfallSaloon.GameTown.selfPromoteCountdown != 0)
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.selfPromoteCountdown.ToString() + "</color>) " + "Hours";
        }
        else
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = GameText.available;
        }

        if(BusinessActions.CheckCanUseBuildingService(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.selfPromoteCost), DeadfallSaloon.GameTown.selfPromoteCountdown))
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Article";
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.SelfPromotionCampaign(); });

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);


        // Slot 2 is gated by CheckCanUseSmearService rather than the building-service check used
        // by slots 0 and 1. The countdown display still follows the same zero-means-available
        // rule.
        actionIndex = 2;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[8];

        ActionBoxes[actionIndex].HeadingLabel.text = "Smear Piece";
        // The smear amount comes from GameData.suspicionSmear. The label says it applies to every
        // nemesis character, but this method only shows the text; the effect belongs to
        // SmearCampaign.
        ActionBoxes[actionIndex].DescriptionLabel.text = "Increases Town Suspicion Toward All Nemesis Characters (<color=#79b0cf>+" + GameData.suspicionSmear + "</color>)";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.smearCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(true);
        if(DeadfallSaloon.GameTown.smearCountdown != 0)
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.smearCountdown.ToString() + "</color>) " + "Hours";
        }
        else
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = GameText.available;
        }

        if (BusinessActions.CheckCanUseSmearService(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.smearCost), DeadfallSaloon.GameTown.smearCountdown))
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Smear";
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.SmearCampaign(); });

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);


        // Slot 3 switches to a different portrait index and is gated by CheckCanUseSponsorService
        // against GameTown.sponsorFamilyCountdown.
        actionIndex = 3;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[27];

        ActionBoxes[actionIndex].HeadingLabel.text = "Sponsor Family";
        ActionBoxes[actionIndex].DescriptionLabel.text = "Instantly Brings A <color=#79b0cf>New Family</color> To Town";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.sponsorCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(true);
        if (DeadfallSaloon.GameTown.sponsorFamilyCountdown != 0)
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.sponsorFamilyCountdown.ToString() + "</color>) " + "Hours";
        }
        else
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = GameText.available;
        }

        if (BusinessActions.CheckCanUseSponsorService(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.sponsorCost), DeadfallSaloon.GameTown.sponsorFamilyCountdown))
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Sponsor";
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.Sponsor(); });

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Fills only slots 0 and 1, and both use the same portrait index and the building-service
    /// check. This method leaves slots past index 1 as they were.
    /// </summary>
    private void PopulatePostOffice()
    {
        // Like the saloon advertisement, flyers keep their countdown on the player's saloon
        // (postOfficeBonusHoursRemaining). The cards in slot 1 use the town's cardsCountdown
        // instead.
        int actionIndex = 0;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[26];

        ActionBoxes[actionIndex].HeadingLabel.text = "Send Flyers";
        ActionBoxes[actionIndex].DescriptionLabel.text = "Customer Acquisition Bonus";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.sendFlyersCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(true);
        if (DeadfallSaloon.PlayerSaloon.postOfficeBonusHoursRemaining != 0)
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.postOfficeBonusHoursRemaining.ToString() + "</color>) " + "Hours";
        }
        else
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = GameText.available;
        }

        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.sendFlyersCost), DeadfallSaloon.PlayerSaloon.postOfficeBonusHoursRemaining))
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Mail";
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.FlyersCampaign(); });

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);


        actionIndex = 1;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[26];

        ActionBoxes[actionIndex].HeadingLabel.text = "Send Cards";
        ActionBoxes[actionIndex].DescriptionLabel.text = "Increases Townspeople Opinion (<color=#79b0cf>+" + GameData.increaseCards + "</color>)";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.sendCardsCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(true);
        if (DeadfallSaloon.GameTown.cardsCountdown != 0)
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.cardsCountdown.ToString() + "</color>) " + "Hours";
        }
        else
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = GameText.available;
        }

        if(BusinessActions.CheckCanUseBuildingService(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.sendCardsCost), DeadfallSaloon.GameTown.cardsCountdown))
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Mail";
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.SendCards(); });

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Fills slots 0 to 2 with three gating styles: a timed donation with a countdown, a one-time
    /// reading purchase tested inline, and a one-time science purchase tested by
    /// CheckCanUseBuildingStat. Only slot 0 shows a countdown; slots 1 and 2 show the inventory
    /// label instead.
    /// </summary>
    private void PopulateSchool()
    {
        int actionIndex = 0;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];

        ActionBoxes[actionIndex].HeadingLabel.text = "Donate Supplies";
        ActionBoxes[actionIndex].DescriptionLabel.text = "Increases Townspeople Opinion (<color=#79b0cf>+" + GameData.increaseSchoolSupplies + "</color>)";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.schoolSuppliesCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(true);
        // The donation countdown is the town's schoolCountdown, and as in the other slots only
        // zero reads as available.
        if (DeadfallSaloon.GameTown.schoolCountdown != 0)
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.schoolCountdown.ToString() + "</color>) " + "Hours";
        }
        else
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = GameText.available;
        }

        if(BusinessActions.CheckCanUseBuildingService(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.schoolSuppliesCost), DeadfallSaloon.GameTown.schoolCountdown))
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Donate";
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.DonateSchoolSupplies(); });

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);


        actionIndex = 1;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];

        ActionBoxes[actionIndex].HeadingLabel.text = "Reading Lessons";
        // The action-point bonus is converted with ToString before concatenation; with
        // actionPointsRead at 2 the label reads "(+2) Action Point Bonus (Permanent)".
        ActionBoxes[actionIndex].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.actionPointsRead.ToString() + "</color>) " + "Action Point Bonus (Permanent)";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.readCost).ToString("F2") + "</color>)";

        // For this one-time purchase the inventory label takes the countdown's place. A
        // learnReadBonus of zero means not yet bought and shows one available; any other value
        // shows GameText.purchased.
        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(true);
        if (DeadfallSaloon.PlayerOwner.learnReadBonus == 0)
        {
            ActionBoxes[actionIndex].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";
        }
        else
        {
            ActionBoxes[actionIndex].InventoryLabel.Label.text = GameText.purchased;
        }

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.LearnToRead(); });

        // Unlike every other slot in this file, availability is decided inline here rather than by
        // a BusinessActions check. The button is off if the saloon's cash is below the price, if
        // the owner has exactly zero action points left, or if the lesson was already bought. For
        // example, with 40.00 cash and a 50.00 price it stays off even with action points
        // remaining.
        if(DeadfallSaloon.PlayerSaloon.saloonTotalCash < SelectedBusiness.GetItemSellModifier(0, GameData.readCost) || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0 || DeadfallSaloon.PlayerOwner.learnReadBonus != 0)
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }

        // This runs after Tooltips() and after interactable is set. For a lesson already bought,
        // this "BodyText" value is therefore the last text this method writes to the button's
        // TooltipTrigger.
        if (DeadfallSaloon.PlayerOwner.learnReadBonus != 0)
        {
            ActionBoxes[actionIndex].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Already <color=#79b0cf>Purchased</color>");
        }

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);


        actionIndex = 2;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];

        ActionBoxes[actionIndex].HeadingLabel.text = "Study Science";
        // The science bonus uses GameData.attributeBonusFromBuildingPermanent, a different
        // constant from the attributeBonusFromBuildings shown by the tailor's outfit.
        ActionBoxes[actionIndex].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent + "</color>) " + "Abstraction (Permanent)";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(true);
        // abstractionBonus is a town-level boolean: false shows available and true shows
        // purchased. No count is printed, unlike the reading slot.
        if (DeadfallSaloon.GameTown.abstractionBonus == false)
        {
            ActionBoxes[actionIndex].InventoryLabel.Label.text = GameText.available;
        }
        else
        {
            ActionBoxes[actionIndex].InventoryLabel.Label.text = GameText.purchased;
        }

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.IncreaseStat(0); });

        // Availability depends on the price, the owner's current abstraction value and the town's
        // abstractionBonus flag. A false result disables the button and true enables it.
        if (BusinessActions.CheckCanUseBuildingStat(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), DeadfallSaloon.PlayerOwner.abstraction, DeadfallSaloon.GameTown.abstractionBonus) == false)
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Fills slots 0 and 1: a timed outfit purchase with a countdown and a one-time hat purchase.
    /// Both use the same portrait index.
    /// </summary>
    private void PopulateTailor()
    {
        int actionIndex = 0;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[19];

        ActionBoxes[actionIndex].HeadingLabel.text = "New Outfit";
        // One constant, attributeBonusFromBuildings, is printed once for all three named
        // attributes, so the label presents each of them as receiving that same amount.
        ActionBoxes[actionIndex].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildings.ToString() + "</color>) <color=#79b0cf>Litigiousness</color>, <color=#79b0cf>Gambling</color> and <color=#79b0cf>Finances</color>";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.newSuitCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(true);
        // The outfit countdown is kept on GameTown.tailorCountdown; any nonzero value prints as
        // hours and zero prints as available.
        if (DeadfallSaloon.GameTown.tailorCountdown != 0)
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.tailorCountdown.ToString() + "</color>) " + "Hours";
        }
        else
        {
            ActionBoxes[actionIndex].CountdownLabel.Label.text = GameText.available;
        }

        if(BusinessActions.CheckCanUseBuildingService(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.newSuitCost), DeadfallSaloon.GameTown.tailorCountdown))
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.NewSuit(); });

        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);




        actionIndex = 1;
        ActionBoxes[actionIndex].gameObject.SetActive(true);
        ActionBoxes[actionIndex].Tooltips();
        ActionBoxes[actionIndex].Portrait.sprite = GameSprites.instance.BusinessPortraits[19];

        ActionBoxes[actionIndex].HeadingLabel.text = "Grandest Damned Hat In All The West";
        ActionBoxes[actionIndex].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.actionPointsHat.ToString() + "</color>) " + "Action Point Bonus (Permanent)";

        ActionBoxes[actionIndex].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.hatCost).ToString("F2") + "</color>)";

        ActionBoxes[actionIndex].InventoryLabel.gameObject.SetActive(true);
        // hatBonus is read from GameTown, while the reading bonus is read from PlayerOwner. Zero
        // shows one available and any other value shows purchased.
        if (DeadfallSaloon.GameTown.hatBonus == 0)
        {
            ActionBoxes[actionIndex].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>1</color>)";
        }
        else
        {
            ActionBoxes[actionIndex].InventoryLabel.Label.text = GameText.purchased;
        }


        ActionBoxes[actionIndex].CountdownLabel.gameObject.SetActive(false);

        ActionBoxes[actionIndex].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[actionIndex].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[actionIndex].ActionButton.onClick.AddListener(delegate { BusinessActions.PurchaseHat(); });

        // CheckCanPurchaseItem is given the hat price and hatBonus, the same value that drives the
        // inventory label above. The label and the button therefore read one source for whether
        // the hat is owned.
        if(BusinessActions.CheckCanPurchaseItem(ActionBoxes[actionIndex].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.hatCost), DeadfallSaloon.GameTown.hatBonus) == false)
        {
            ActionBoxes[actionIndex].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[actionIndex].ActionButton.interactable = true;
        }
        ActionBoxes[actionIndex].AutoPurchaseToggle.gameObject.SetActive(false);
    }
}
