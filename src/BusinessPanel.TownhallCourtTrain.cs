/*
 * Fills the panel's reusable ActionBoxes rows for three building screens: the town hall, the
 * courthouse and the train station. Each Populate method writes its rows by fixed index, setting
 * the portrait, labels, cost, countdown or inventory text, button caption, click handler and
 * button state. Costs are passed through SelectedBusiness.GetItemSellModifier, and the same value
 * feeds both the label and the BusinessActions check, so the price shown and the gate agree. Game
 * state is read from DeadfallSaloon's GameTown, PlayerOwner, PlayerSaloon and GameRoad. The town
 * hall and courthouse fill four rows and the train station fills two; other rows are not touched
 * here.
 */
using ModelShark;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class BusinessPanel : MonoBehaviour
{
    private readonly string q = "\"";
    /// <summary>
    /// Base tooltip body for a supply row's inventory label; it is only written when the no-supply
    /// text below is appended to it.
    /// </summary>
    private string inventory = "Amount <color=#79b0cf>Available</color> For Purchase";
    /// <summary>
    /// Starts with a newline, so its bullet lines appear under the inventory text when the two
    /// strings are joined.
    /// </summary>
    private string noSupply = "\n•No Supply Available Due To <color=#FF6464>Obstructed Road</color>.\n•The Road Can Be Cleared From The <color=#79b0cf>Town Screen</color>";


    #region TOWNHALL

    /// <summary>
    /// Builds four rows. The first two are repeatable services gated by a town countdown. The last
    /// two are one-time permanent stat purchases gated by a town bonus flag and the player's
    /// current stat.
    /// </summary>
    void PopulateTownhall()
    {
        //Town Fair
        var build = 0;
        ActionBoxes[build].gameObject.SetActive(true);
        // Building-service and stat rows pass 0 here; the train station's supply rows pass 1.
        ActionBoxes[build].Tooltips(0);
        ActionBoxes[build].Portrait.sprite = GameSprites.instance.BusinessPortraits[27];
        ActionBoxes[build].HeadingLabel.text = "Town Fair";
        ActionBoxes[build].DescriptionLabel.text = "Increases Townspeople Opinion (<color=#79b0cf>+" + GameData.increaseTownFair + "</color>)";
        // Category 0 is applied to the raw fair cost, and F2 keeps two decimals, so a modified
        // cost of 25 shows as "$25.00".
        ActionBoxes[build].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.townFairCost).ToString("F2") + "</color>)";

        ActionBoxes[build].InventoryLabel.gameObject.SetActive(false);
        // Timed services show a countdown instead of an inventory count. Stat rows do the reverse,
        // so each row must set both labels every time.
        ActionBoxes[build].CountdownLabel.gameObject.SetActive(true);

        //Set Date
        if (DeadfallSaloon.GameTown.townFairCountdown != 0)
        {
            // Any nonzero countdown, for example 12, shows as "(12) Hours". Only exactly zero
            // shows the available text.
            ActionBoxes[build].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.townFairCountdown.ToString() + "</color>) Hours";
        }
        else
        {
            ActionBoxes[build].CountdownLabel.Label.text = GameText.available;
        }

        //Set Action Button
        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[build].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.townFairCost), DeadfallSaloon.GameTown.townFairCountdown))
        {
            // Interactability follows only the result of CheckCanUseBuildingService. That check is
            // given the same modified cost as the label and the fair's own countdown.
            ActionBoxes[build].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[build].ActionButton.interactable = false;
        }
        // The caption is written to the first TextMeshProUGUI found under the button.
        ActionBoxes[build].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Sponsor";
        // Rows are reused across buildings and repopulated. Without clearing first, one click
        // would also fire handlers left by an earlier building or an earlier refresh.
        ActionBoxes[build].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[build].ActionButton.onClick.AddListener(() => BusinessActions.SponsorFair());

        //Auto Toggle
        ActionBoxes[build].AutoPurchaseToggle.gameObject.SetActive(false);


        //Speech
        build = 1;
        ActionBoxes[build].gameObject.SetActive(true);
        ActionBoxes[build].Tooltips(0);
        ActionBoxes[build].Portrait.sprite = GameSprites.instance.BusinessPortraits[27];
        ActionBoxes[build].HeadingLabel.text = "Make Speech";
        // Same layout as the fair row, but the cost and countdown come from the speech fields.
        ActionBoxes[build].DescriptionLabel.text = "Increases Fame (<color=#79b0cf>+" + GameData.fameBusinessIncrease + "</color>)";
        ActionBoxes[build].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.townSpeechCost).ToString("F2") + "</color>)";

        ActionBoxes[build].InventoryLabel.gameObject.SetActive(false);
        ActionBoxes[build].CountdownLabel.gameObject.SetActive(true);

        //Set Date
        if (DeadfallSaloon.GameTown.townSpeechFameCountdown != 0)
        {
            // The speech uses its own countdown, so the fair and the speech cool down
            // independently.
            ActionBoxes[build].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.townSpeechFameCountdown.ToString() + "</color>) Hours";
        }
        else
        {
            ActionBoxes[build].CountdownLabel.Label.text = GameText.available;
        }

        //Set Action Button
        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[build].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.townSpeechCost), DeadfallSaloon.GameTown.townSpeechFameCountdown))
        {
            ActionBoxes[build].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[build].ActionButton.interactable = false;
        }
        ActionBoxes[build].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Talk";
        ActionBoxes[build].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[build].ActionButton.onClick.AddListener(() => BusinessActions.MakeSpeech());

        //Auto Toggle
        ActionBoxes[build].AutoPurchaseToggle.gameObject.SetActive(false);


        //Stat Buff
        build = 2;
        ActionBoxes[build].gameObject.SetActive(true);
        ActionBoxes[build].Tooltips(0);
        // Stat rows use portrait 21, while the service rows use 27.
        ActionBoxes[build].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
        ActionBoxes[build].HeadingLabel.text = "Study Civics";
        // The shown bonus comes from the shared permanent-attribute constant, so all three study
        // rows display the same amount.
        ActionBoxes[build].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent + "</color>) Leadership (Permanent)";
        ActionBoxes[build].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";

        // Stat rows use the inventory label to show whether the one-time bonus was bought: a false
        // flag shows the available text and a true flag shows the purchased text.
        ActionBoxes[build].InventoryLabel.gameObject.SetActive(true);

        if (DeadfallSaloon.GameTown.leadershipBonus == false)
        {
            ActionBoxes[build].InventoryLabel.Label.text = GameText.available;
        }
        else
        {
            ActionBoxes[build].InventoryLabel.Label.text = GameText.purchased;
        }

        //Set Date

        ActionBoxes[build].CountdownLabel.gameObject.SetActive(false);

        //Set Action Button
        ActionBoxes[build].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
        ActionBoxes[build].ActionButton.onClick.RemoveAllListeners();
        // Each study row passes its own argument to IncreaseStat: 5 here, 12 for Politics and 6
        // for Law.
        ActionBoxes[build].ActionButton.onClick.AddListener(() => BusinessActions.IncreaseStat(5));

        // The check receives the player's current leadership and the town's bonus flag along with
        // the cost. Its result is negated, so a false return disables the button.
        if (!BusinessActions.CheckCanUseBuildingStat(ActionBoxes[build].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), DeadfallSaloon.PlayerOwner.leadership, DeadfallSaloon.GameTown.leadershipBonus))
        {
            ActionBoxes[build].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[build].ActionButton.interactable = true;
        }

        //Auto Toggle
        ActionBoxes[build].AutoPurchaseToggle.gameObject.SetActive(false);


        //Stat Buff
        build = 3;
        ActionBoxes[build].gameObject.SetActive(true);
        ActionBoxes[build].Tooltips(0);
        ActionBoxes[build].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
        ActionBoxes[build].HeadingLabel.text = "Study Politics";
        // Mirrors the Civics row, but reads the sneakiness stat and its bonus flag.
        ActionBoxes[build].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent + "</color>) Sneakiness (Permanent)";
        ActionBoxes[build].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";

        ActionBoxes[build].InventoryLabel.gameObject.SetActive(true);

        if (DeadfallSaloon.GameTown.sneakinessBonus == false)
        {
            ActionBoxes[build].InventoryLabel.Label.text = GameText.available;
        }
        else
        {
            ActionBoxes[build].InventoryLabel.Label.text = GameText.purchased;
        }

        //Set Date

        ActionBoxes[build].CountdownLabel.gameObject.SetActive(false);

        //Set Action Button
        ActionBoxes[build].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
        ActionBoxes[build].ActionButton.onClick.RemoveAllListeners();
        // The lambda reads nothing from the row, so the argument alone decides which stat the
        // click raises.
        ActionBoxes[build].ActionButton.onClick.AddListener(() => BusinessActions.IncreaseStat(12));

        if (!BusinessActions.CheckCanUseBuildingStat(ActionBoxes[build].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), DeadfallSaloon.PlayerOwner.sneakiness, DeadfallSaloon.GameTown.sneakinessBonus))
        {
            ActionBoxes[build].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[build].ActionButton.interactable = true;
        }

        //Auto Toggle
        ActionBoxes[build].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    #endregion

    #region COURTHOUSE

    /// <summary>
    /// Fills four courthouse rows: three timed legal services and one permanent stat purchase. Two
    /// of the services add conditions beyond the shared countdown-and-cost check.
    /// </summary>
    void PopulateCourt()
    {
        //Cease and Desist
        var build = 0;
        ActionBoxes[build].gameObject.SetActive(true);
        ActionBoxes[build].Tooltips(0);
        ActionBoxes[build].Portrait.sprite = GameSprites.instance.BusinessPortraits[27];
        ActionBoxes[build].HeadingLabel.text = "Cease & Desist Order";
        // Fixed text; no amount or duration is shown for this service.
        ActionBoxes[build].DescriptionLabel.text = "Temporarily Prevents All <color=#79b0cf>Nemesis</color> Action Against You";
        ActionBoxes[build].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.ceaseDesistCost).ToString("F2") + "</color>)";

        ActionBoxes[build].InventoryLabel.gameObject.SetActive(false);
        ActionBoxes[build].CountdownLabel.gameObject.SetActive(true);

        //Set Date
        if (DeadfallSaloon.GameTown.ceaseDesistCountdown != 0)
        {
            // The cease-and-desist countdown is tracked on the town, separately from the other
            // court services.
            ActionBoxes[build].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.ceaseDesistCountdown.ToString() + "</color>) Hours";
        }
        else
        {
            ActionBoxes[build].CountdownLabel.Label.text = GameText.available;
        }

        //Set Action Button
        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[build].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.ceaseDesistCost), DeadfallSaloon.GameTown.ceaseDesistCountdown))
        {
            ActionBoxes[build].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[build].ActionButton.interactable = false;
        }
        ActionBoxes[build].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "File";
        ActionBoxes[build].ActionButton.onClick.RemoveAllListeners();
        // Each service row binds its own BusinessActions method, which the rebuild replaces on
        // every call.
        ActionBoxes[build].ActionButton.onClick.AddListener(() => BusinessActions.PurchaseCeaseDesist());

        //Auto Toggle
        ActionBoxes[build].AutoPurchaseToggle.gameObject.SetActive(false);


        //Appeal to Judge
        build = 1;
        ActionBoxes[build].gameObject.SetActive(true);
        ActionBoxes[build].Tooltips(0);
        ActionBoxes[build].Portrait.sprite = GameSprites.instance.BusinessPortraits[12];
        ActionBoxes[build].HeadingLabel.text = "Bribe Judge";
        // The minus sign is part of the text, so the constant itself is shown as a positive
        // number.
        ActionBoxes[build].DescriptionLabel.text = "Lowers Town Suspicion (<color=#79b0cf>-" + GameData.suspicionAppealReduction + "</color>)";
        ActionBoxes[build].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.appealJudgeCost).ToString("F2") + "</color>)";

        ActionBoxes[build].InventoryLabel.gameObject.SetActive(false);
        ActionBoxes[build].CountdownLabel.gameObject.SetActive(true);

        //Set Date
        if (DeadfallSaloon.GameTown.appealCountdown != 0)
        {
            // Same countdown format as the other services, using the appeal countdown.
            ActionBoxes[build].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.appealCountdown.ToString() + "</color>) Hours";
        }
        else
        {
            ActionBoxes[build].CountdownLabel.Label.text = GameText.available;
        }

        //Set Action Button
        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[build].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.appealJudgeCost), DeadfallSaloon.GameTown.appealCountdown))
        {
            ActionBoxes[build].ActionButton.interactable = true;
        }
        else
        {
            ActionBoxes[build].ActionButton.interactable = false;
        }

        // This override must come after the service check so it wins over a true result. For
        // example, with suspicion 0, a zero countdown and an affordable cost, the button still
        // ends up disabled and its tooltip reads "No Suspicion".
        if (DeadfallSaloon.PlayerOwner.suspicion <= 0)
        {
            ActionBoxes[build].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "No Suspicion");
            ActionBoxes[build].ActionButton.interactable = false;
        }
        ActionBoxes[build].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Bribe";
        ActionBoxes[build].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[build].ActionButton.onClick.AddListener(() => BusinessActions.AppealToJudge());

        //Auto Toggle
        ActionBoxes[build].AutoPurchaseToggle.gameObject.SetActive(false);


        //Non-Compete
        build = 2;
        ActionBoxes[build].gameObject.SetActive(true);
        ActionBoxes[build].Tooltips(0);
        ActionBoxes[build].Portrait.sprite = GameSprites.instance.BusinessPortraits[27];
        ActionBoxes[build].HeadingLabel.text = "Non-Compete Injuction";
        // The description shows the fixed duration from GameData, while the countdown below shows
        // the time left on GameTown.
        ActionBoxes[build].DescriptionLabel.text = "Prevents <color=#79b0cf>Rival Saloon</color> From Doing Business (<color=#79b0cf>" + GameData.nonCompeteCountdown + "</color>) Hours";
        ActionBoxes[build].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.nonCompeteCost).ToString("F2") + "</color>)";

        ActionBoxes[build].InventoryLabel.gameObject.SetActive(false);
        ActionBoxes[build].CountdownLabel.gameObject.SetActive(true);

        //Set Date
        if (DeadfallSaloon.GameTown.nonCompeteCountdown != 0)
        {
            ActionBoxes[build].CountdownLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.GameTown.nonCompeteCountdown.ToString() + "</color>) Hours";
        }
        else
        {
            ActionBoxes[build].CountdownLabel.Label.text = GameText.available;
        }

        //Set Action Button
        if (BusinessActions.CheckCanUseBuildingService(ActionBoxes[build].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.nonCompeteCost), DeadfallSaloon.GameTown.nonCompeteCountdown))
        {
            // Even when the service check passes, the button stays disabled unless some built
            // business has businessNumber 36.
            if (Lists.BusinessesBuilt.Any(Business => Business.businessNumber == 36))
            {
                ActionBoxes[build].ActionButton.interactable = true;
            }
            else
            {
                ActionBoxes[build].ActionButton.interactable = false;
            }
        }
        else
        {
            ActionBoxes[build].ActionButton.interactable = false;
        }
        // Runs apart from the service check, so this tooltip text is set whenever no business with
        // number 36 is built, even if the check also failed.
        if (!Lists.BusinessesBuilt.Any(Business => Business.businessNumber == 36))
        {
            ActionBoxes[build].ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Rival Saloon</color> Not Yet Built");
        }
        ActionBoxes[build].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "File";
        ActionBoxes[build].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[build].ActionButton.onClick.AddListener(() => BusinessActions.NonCompeteInjuction());

        //Auto Toggle
        ActionBoxes[build].AutoPurchaseToggle.gameObject.SetActive(false);


        //Stat Buff
        build = 3;
        ActionBoxes[build].gameObject.SetActive(true);
        ActionBoxes[build].Tooltips(0);
        ActionBoxes[build].Portrait.sprite = GameSprites.instance.BusinessPortraits[21];
        ActionBoxes[build].HeadingLabel.text = "Study Law";
        // Mirrors the town hall study rows, but reads litigiousness and its own bonus flag.
        ActionBoxes[build].DescriptionLabel.text = "(<color=#79b0cf>+" + GameData.attributeBonusFromBuildingPermanent + "</color>) Litigiousness (Permanent)"; 
        ActionBoxes[build].CostLabel.Label.text = "(<color=#79b0cf>$" + SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost).ToString("F2") + "</color>)";

        ActionBoxes[build].InventoryLabel.gameObject.SetActive(true);

        if (DeadfallSaloon.GameTown.litigiousnessBonus == false)
        {
            ActionBoxes[build].InventoryLabel.Label.text = GameText.available;
        }
        else
        {
            ActionBoxes[build].InventoryLabel.Label.text = GameText.purchased;
        }

        //Set Date

        ActionBoxes[build].CountdownLabel.gameObject.SetActive(false);

        //Set Action Button
        ActionBoxes[build].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = "Study";
        ActionBoxes[build].ActionButton.onClick.RemoveAllListeners();
        ActionBoxes[build].ActionButton.onClick.AddListener(() => BusinessActions.IncreaseStat(6));

        // The handler is wired before this check, so a disabled button still holds the current
        // handler.
        if (!BusinessActions.CheckCanUseBuildingStat(ActionBoxes[build].ActionButton, SelectedBusiness.GetItemSellModifier(0, GameData.increaseStatCost), DeadfallSaloon.PlayerOwner.litigiousness, DeadfallSaloon.GameTown.litigiousnessBonus))
        {
            ActionBoxes[build].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[build].ActionButton.interactable = true;
        }

        //Auto Toggle
        ActionBoxes[build].AutoPurchaseToggle.gameObject.SetActive(false);
    }

    #endregion

    #region TRAINSTATION

    /// <summary>
    /// Fills two supply rows, rum and tequila. Each row has a buy button, an auto-purchase toggle
    /// and an inventory tooltip that explains an empty stock when the road is blocked.
    /// </summary>
    void PopulateTrain()
    {
        //Rum
        var Row = 0;
        ActionBoxes[Row].gameObject.SetActive(true);
        ActionBoxes[Row].Tooltips(1);
        ActionBoxes[Row].Portrait.sprite = GameSprites.instance.DrinkPortraits[6];
        ActionBoxes[Row].HeadingLabel.text = GameText.rum + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[Row].DescriptionLabel.text = "Alcohol for serving at your saloon";
        // Category 1 gives a per-unit price that is multiplied by supplyUnitmount for display. A
        // unit price of 0.50 with an amount of 200 would show "$100.00".
        ActionBoxes[Row].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.rumCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";

        ActionBoxes[Row].InventoryLabel.gameObject.SetActive(true);
        // Shows the town's remaining rum stock, not the player's.
        ActionBoxes[Row].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.rumForPurchase.ToString() + ")";

        //Set Date
        ActionBoxes[Row].CountdownLabel.gameObject.SetActive(false);

        //Set Action Button
        ActionBoxes[Row].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[Row].ActionButton.onClick.RemoveAllListeners();
        // The modifier is evaluated when the button is clicked, not when the row is built. The
        // stock fields are passed by ref so PurchaseUnit can change both the saloon's rum and the
        // town's supply. It receives the per-unit price, while the check below gets the batch
        // total.
        ActionBoxes[Row].ActionButton.onClick.AddListener(() => DeadfallSaloon.PlayerSaloon.PurchaseUnit(0, ref DeadfallSaloon.PlayerSaloon.rumStock, ref DeadfallSaloon.GameTown.rumForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.rumCostRaw), SupplyFamily.Rum));

        // The check gets the full batch price and the town's available rum.
        if (!BusinessActions.CheckCanPurchaseSupply(ActionBoxes[Row].ActionButton, SelectedBusiness.GetItemSellModifier(1, GameData.rumCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.rumForPurchase))
        {
            ActionBoxes[Row].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[Row].ActionButton.interactable = true;
        }

        //Auto Toggle
        ActionBoxes[Row].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        // Listeners are cleared before isOn is set, and the new one is added after. Setting isOn
        // fires onValueChanged, so otherwise a listener left from an earlier refresh would run.
        ActionBoxes[Row].AutoPurchaseToggle.gameObject.SetActive(true);
        ActionBoxes[Row].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.rumAuto;
        // Later user toggles write straight into the saloon's rum auto-purchase flag.
        ActionBoxes[Row].AutoPurchaseToggle.onValueChanged.AddListener(value => DeadfallSaloon.PlayerSaloon.rumAuto = value);

        // The tooltip is replaced only when the road is obstructed and no rum is left. In any
        // other case this code leaves the tooltip text as it was.
        if (DeadfallSaloon.GameRoad.roadObstructed && DeadfallSaloon.GameTown.rumForPurchase <= 0)
        {
            ActionBoxes[Row].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }


        //Tequila
        Row = 1;
        ActionBoxes[Row].gameObject.SetActive(true);
        ActionBoxes[Row].Tooltips(1);
        ActionBoxes[Row].Portrait.sprite = GameSprites.instance.DrinkPortraits[7];
        ActionBoxes[Row].HeadingLabel.text = GameText.tequila + " (<color=#79b0cf>x200</color>)";
        ActionBoxes[Row].DescriptionLabel.text = "Alcohol for serving at your saloon";
        ActionBoxes[Row].CostLabel.Label.text = "(<color=#79b0cf>$" + (SelectedBusiness.GetItemSellModifier(1, GameData.tequilaCostRaw) * GameData.supplyUnitmount).ToString("F2") + "</color>)";

        ActionBoxes[Row].InventoryLabel.gameObject.SetActive(true);
        // Same row layout as rum, using the tequila price, stock and fields.
        ActionBoxes[Row].InventoryLabel.Label.text = GameText.available + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.tequilaForPurchase.ToString() + ")";

        //Set Date
        ActionBoxes[Row].CountdownLabel.gameObject.SetActive(false);

        //Set Action Button
        ActionBoxes[Row].ActionButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.purchase;
        ActionBoxes[Row].ActionButton.onClick.RemoveAllListeners();
        // Uses tequila stock and supply by ref, with SupplyFamily.Tequila and the same per-unit
        // pricing as rum.
        ActionBoxes[Row].ActionButton.onClick.AddListener(() => DeadfallSaloon.PlayerSaloon.PurchaseUnit(0, ref DeadfallSaloon.PlayerSaloon.tequilaStock, ref DeadfallSaloon.GameTown.tequilaForPurchase, SelectedBusiness.GetItemSellModifier(1, GameData.tequilaCostRaw), SupplyFamily.Tequila));

        if (!BusinessActions.CheckCanPurchaseSupply(ActionBoxes[Row].ActionButton, SelectedBusiness.GetItemSellModifier(1, GameData.tequilaCostRaw) * GameData.supplyUnitmount, DeadfallSaloon.GameTown.tequilaForPurchase))
        {
            ActionBoxes[Row].ActionButton.interactable = false;
        }
        else
        {
            ActionBoxes[Row].ActionButton.interactable = true;
        }
        
        //Auto Toggle
        ActionBoxes[Row].AutoPurchaseToggle.onValueChanged.RemoveAllListeners();
        ActionBoxes[Row].AutoPurchaseToggle.gameObject.SetActive(true);
        ActionBoxes[Row].AutoPurchaseToggle.isOn = DeadfallSaloon.PlayerSaloon.tequilaAuto;
        // Binds this row's toggle to the tequila flag. Clearing listeners first keeps the rum
        // binding from a shared row out of it.
        ActionBoxes[Row].AutoPurchaseToggle.onValueChanged.AddListener(value => DeadfallSaloon.PlayerSaloon.tequilaAuto = value);

        if (DeadfallSaloon.GameRoad.roadObstructed && DeadfallSaloon.GameTown.tequilaForPurchase <= 0)
        {
            // Same obstructed-road and empty-stock rule as for rum, checked against tequila stock.
            ActionBoxes[Row].InventoryLabel.ToolTipAttached.SetText("BodyText", inventory + noSupply);
        }
    }

    #endregion
}
