/*
 * Fills a town information panel from the static DeadfallSaloon game state: town stats, road
 * state, and the tooltip text for each row. Open writes the town rows and their tooltips, then
 * calls PopulateRoad. PopulateRoad refreshes the road rows, decides whether the repair and clear
 * buttons can be clicked, and sets button tooltips that give the reason when a button is disabled.
 * ClearRoad and RepairRoad are the button handlers. Each spends an action point, starts the shared
 * road cooldown and opens the event window with its own event id.
 */
using ModelShark;
using TMPro;
using UnityEngine;

public class TownInfoScreen : MonoBehaviour {
  //Label Header
  [Header("Labels - Town")]
  public TextMeshProUGUI NameLabel;
  /// <summary>
  /// Each LineIcon row is written through its Label text and through the "BodyText" field of its
  /// ToolTipAttached tooltip.
  /// </summary>
  public LineIcon        PopulationLabel;
  public LineIcon        TownLevelLabel;
  public LineIcon        TownSuspicionLabel;
  public LineIcon        TownOpinionLabel;
  public LineIcon        TownHousesRequiredLabel;

  //Label Header
  [Header("Labels - Road")]
  public LineIcon RoadHealthLabel;
  public LineIcon RoadStatusLabel;

  //Button Header
  [Header("Buttons - Road")]
  public LineIconButtons RepairRoadLabel;
  /// <summary>
  /// LineIconButtons rows also carry ButtonOne, whose interactable flag and own TooltipTrigger are
  /// set apart from the row tooltip.
  /// </summary>
  public LineIconButtons ClearRoadLabel;

  //Function to open window
  public void Open() {
    NameLabel.text = DeadfallSaloon.GameTown.townName;
    // Each value is appended in parentheses inside a rich-text colour tag, so a population of 12
    // adds " (12)" in the highlight colour after the label text.
    PopulationLabel.Label.text = GameText.townPopulation + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.GetPopulation().ToString() + "</color>)";
    // The level is shown against a fixed maximum of 4 written here as a literal.
    TownLevelLabel.Label.text = GameText.townLevel + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.GetTownLevel().ToString() + "</color>/4)";
    TownSuspicionLabel.Label.text = GameText.suspicion + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.suspicion.ToString() + "</color>)";
    TownOpinionLabel.Label.text = GameText.townOpinion + " (<color=#79b0cf>" + DeadfallSaloon.GameTown.GetTownOpinion().ToString() + "</color>)";
    // The count of Lists.HousesBuilt is shown over GameTown.housesRequired, so 3 built and 5
    // required reads "(3/5)".
    TownHousesRequiredLabel.Label.text = GameText.housesRequired + " (<color=#79b0cf>" + Lists.HousesBuilt.Count.ToString() + "</color>/" + DeadfallSaloon.GameTown.housesRequired.ToString() + ")";

    //Building Label Tooltips
    PopulationLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Town Population</color> " +
                                                        "\n• Higher Populations Yield Larger Chance Of New Businesses Being Built");
    TownLevelLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Town Level</color> " +
                                                       "\n• Each Town Level Unlocks New Businesses To Be Built");
    // The percentage comes from GetAttributeAmount(12, true) when Open runs, so the tooltip only
    // updates when the window is reopened.
    TownSuspicionLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Town Suspicion</color> " +
                                                           "\n• Town Suspicion Increases If You Murder Or Rob People " +
                                                           "\n• <color=#79b0cf>Sneakiness</color> Attribute Bonus Reduces Suspicion Per Action (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(12, true).ToString() + "%</color>)");
    TownOpinionLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Town Opinion</color> " +
                                                         "\n• Town Opinion Increases Or Decreases With Your Actions " +
                                                         "\n• Influences Prices Of Supplies/Goods As Well As Customer Frequency To Your Saloon");
    TownHousesRequiredLabel.ToolTipAttached.SetText("BodyText", "Minimum <color=#79b0cf>Houses</color> Required For <color=#79b0cf>Next</color> Business To Come Into Town " +
                                                                "\n• Houses Built May Surpass Houses Required As Businesses Take Some Time To Arrive");

    //Road
    PopulateRoad();
  }

  /// <summary>
  /// Public, so the road rows and buttons can be refreshed without rewriting the town rows.
  /// </summary>
  public void PopulateRoad() {
    //Labels
    var string_Cooldown = "";
    // The suffix is added only while a cooldown is running, so a cooldown of 6 gives " (6) Hours"
    // in red and a cooldown of 0 leaves the plain label.
    if (DeadfallSaloon.GameRoad.roadCooldown > 0) {
      string_Cooldown = " (<color=#FF6464>" + DeadfallSaloon.GameRoad.roadCooldown.ToString() +
                        "</color>) Hours";
    }

    RoadHealthLabel.Label.text = GameText.roadHealth + string_Cooldown;
    // The event name and the penalty status are joined directly, with no separator.
    RoadStatusLabel.Label.text = DeadfallSaloon.GameRoad.roadEventName + DeadfallSaloon.GameRoad.GetRoadPenaltyStatus();

    //Tooltips
    RoadHealthLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Road Health</color> • Road Health Influences The Amount Of Travelers To Your Saloon " +
                                                        "As Well As Amount Of Supplies Available");
    RoadStatusLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Road Penalty</color>");

    RepairRoadLabel.Label.text = GameText.repairRoad;
    ClearRoadLabel.Label.text  = GameText.clearRoad;

    //Road Buttons Tooltips
    RepairRoadLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Repair Road</color> • Initiates Event To Repair Road");
    ClearRoadLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Clear Road</color> • Initiates Event To Clear Road Of Hostiles");

    //Buttons
    if (DeadfallSaloon.GameRoad.roadObstructed == false || DeadfallSaloon.PlayerOwner.actionPoints == 0 || DeadfallSaloon.GameRoad.roadCooldown > 0) {
      // Clearing is enabled only when the road is obstructed, action points are not zero and no
      // cooldown is running. Any one failing condition disables it.
      ClearRoadLabel.ButtonOne.interactable = false;
    }
    else {
      ClearRoadLabel.ButtonOne.interactable = true;
    }

    // Repair also needs health below roadMaxHealth and an unobstructed road. Because clear needs
    // an obstructed road and repair needs an unobstructed one, the two buttons are never enabled
    // at the same time.
    if (DeadfallSaloon.GameRoad.GetRoadHealth() == GameData.roadMaxHealth || DeadfallSaloon.GameRoad.roadObstructed || DeadfallSaloon.PlayerOwner.actionPoints == 0 ||
        DeadfallSaloon.GameRoad.roadCooldown > 0) {
      RepairRoadLabel.ButtonOne.interactable = false;
    }
    else {
      RepairRoadLabel.ButtonOne.interactable = true;
    }

    //Road Buttons Tooltips
    RepairRoadLabel.ButtonOne.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Repair Road</color> • Initiates Event To Repair Road");
    // The button tooltips are reset to their base text first, so a reason added on an earlier call
    // does not stay once it no longer applies.
    ClearRoadLabel.ButtonOne.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Clear Road</color> • Initiates Event To Clear Road Of Hostiles");

    // Adds the no-action-points reason to both button tooltips.
    if (DeadfallSaloon.PlayerOwner.actionPoints == 0) {
      RepairRoadLabel.ButtonOne.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Repair Road</color> • Initiates Event To Repair Road " +
                                                                                   "\n• No <color=#79b0cf>Action Points</color>");
      ClearRoadLabel.ButtonOne.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Clear Road</color> • Initiates Event To Clear Road Of Hostiles " +
                                                                                  "\n• No <color=#79b0cf>Action Points</color>");
    }

    // Runs after the action-point check, so when both conditions hold, this text replaces that one
    // and only the cooldown reason is shown on either button.
    if (DeadfallSaloon.GameRoad.roadCooldown > 0) {
      RepairRoadLabel.ButtonOne.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Repair Road</color> • Initiates Event To Repair Road " +
                                                                                   "\n• Road Repair Cooldown (<color=#FF6464>" + DeadfallSaloon.GameRoad.roadCooldown.ToString() + "</color>)");
      ClearRoadLabel.ButtonOne.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Clear Road</color> • Initiates Event To Clear Road Of Hostiles " +
                                                                                  "\n• Road Repair Cooldown (<color=#FF6464>" + DeadfallSaloon.GameRoad.roadCooldown.ToString() + "</color>)");
    }
  }

  //Functions to clear/repair the road
  public void ClearRoad() {
    // The handler does not check the conditions itself and depends on the button's interactable
    // flag set in PopulateRoad.
    UISounds.instance.PlaySubButton();
    DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

    // The cooldown is shared with RepairRoad, so using either action disables both buttons until
    // it runs down.
    DeadfallSaloon.GameRoad.roadCooldown = GameData.roadCooldown;

    // Opens event 3001 once the action point has been spent and the cooldown has been set.
    ScreenControllerGame.instance.EventWindow.Open(3001, null, false);
  }

  /// <summary>
  /// Does the same steps as ClearRoad but opens event 3000.
  /// </summary>
  public void RepairRoad() {
    UISounds.instance.PlaySubButton();
    DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
    DeadfallSaloon.GameRoad.roadCooldown = GameData.roadCooldown;

    ScreenControllerGame.instance.EventWindow.Open(3000, null, false);
  }
}
