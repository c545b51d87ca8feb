/*
 * Fills a saloon status panel with the player saloon's name, ratings, daily and lifetime finances,
 * capacity stats and weapon counts. Values come from the static DeadfallSaloon.PlayerSaloon,
 * PlayerOwner and GameTown objects, with further data from Lists, GameData and GameText. Open,
 * DeclareOpenBar, CloseSaloonToggle and PianoToggle each end by calling PopulateScreen.
 * PopulateScreen rewrites the labels and tooltips from current state and then calls
 * PopulateFinances and PopulateWeapons, so the panel keeps no state of its own and is only as
 * current as its last rebuild. The handlers change saloon state before repainting, which keeps the
 * name suffix, the free bar button's interactable state and the tooltip wording in step with the
 * change.
 */
using System.Linq;
using UnityEngine;
using TMPro;
using ModelShark;
using UnityEngine.UI;

/*
 Saloon Info Screen (SaloonInfoScreen.cs)
 --------------------------------------
 This page shows information about how well you are doing in your saloon. Ratings, daily and lifetime profit, how much storage capacity you have and more! 
*/

public class SaloonInfoScreen : MonoBehaviour
{
    /// <summary>
    /// Plain text fields assigned in the inspector; PopulateScreen and PopulateFinances write into
    /// them directly, so one left unassigned makes the first refresh throw an exception.
    /// </summary>
    [Header("Labels")]
    public TextMeshProUGUI NameLabel;
    public TextMeshProUGUI DailyLabel;
    public TextMeshProUGUI LifetimeLabel;
    /// <summary>
    /// Unlike the text fields above, this is a LineIcon. Its Label gets fixed caption text from
    /// GameText, and the TooltipTrigger on its Icon carries the per-reason counts of lost
    /// customers.
    /// </summary>
    public LineIcon CustomersLostLabel;

    /// <summary>
    /// Rating rows. Each Label shows a GameText caption plus a value from a PlayerSaloon getter,
    /// and each tooltip body comes from SaloonUI.PopulateTooltips with a fixed index.
    /// </summary>
    [Header("Attributes")]
    public LineIcon OverallRatingLabel;
    public LineIcon FameLabel;
    public LineIcon RefinementLabel;
    public LineIcon EntertainmentLabel;
    public LineIcon ServiceLabel;
    public LineIcon DrinkLabel;
    
    public LineIcon FoodLabel;
    public LineIcon MuscleLabel;
    /// <summary>
    /// Filled in the other-stats group of PopulateScreen, not with the ratings. It shows
    /// bodiesNeedingDisposal, and its tooltip is fixed text plus GameData.suspicionIncreaseBodies.
    /// </summary>
    public LineIcon BodiesLabel;
    
    /// <summary>
    /// Daily rows: eight revenue rows, five cost rows and one profit row, all formatted as dollar
    /// amounts with two decimals.
    /// </summary>
    [Header("Finances")]
    public LineIcon DayDrinkRevenue;
    public LineIcon DayFoodRevenue;
    public LineIcon DayOpiumRevenue;
    public LineIcon DayCoffeeRevenue;
    public LineIcon DayCigarsRevenue;
    public LineIcon DayBrothelRevenue;
    public LineIcon DayGamblingRevenue;
    public LineIcon DayOtherRevenue;
    public LineIcon DayStaff;
    public LineIcon DayInventory;
    public LineIcon DayTheft;
    public LineIcon DayOther;
    public LineIcon DayUpkeep;
    public LineIcon DayProfit;

    /// <summary>
    /// Lifetime counterparts of the Day rows. Every value is read from a ...Lifetime field on
    /// PlayerSaloon, except profit, which comes from GetLifetimeProfit.
    /// </summary>
    public LineIcon LifeDrinkRevenue;
    public LineIcon LifeFoodRevenue;
    public LineIcon LifeOpiumRevenue;
    public LineIcon LifeCoffeeRevenue;
    public LineIcon LifeCigarsRevenue;
    public LineIcon LifeBrothelRevenue;
    public LineIcon LifeGamblingRevenue;
    public LineIcon LifeOtherRevenue;
    public LineIcon LifeStaff;
    public LineIcon LifeInventory;
    public LineIcon LifeUpkeep;
    public LineIcon LifeTheft;
    public LineIcon LifeOther;
    public LineIcon LifeProfit;

    /// <summary>
    /// StaffLabel shows GameText.muscle with GetSaloonMuscleRating, the same caption and value as
    /// MuscleLabel, but its tooltip comes from PlayerSaloon.MuscleTooltip rather than
    /// PopulateTooltips.
    /// </summary>
    [Header("Other Stats")]
    public LineIcon StorageLabel;
    public LineIcon CapacityLabel;
    public LineIcon StaffLabel;
    public LineIcon FirePowerLabel;

    /// <summary>
    /// Only FreeBarButton has its interactable state set on refresh. The other three buttons only
    /// get their tooltips rewritten.
    /// </summary>
    [Header("Buttons")]
    public Button FreeBarButton;
    public Button CloseBarButton;
    public Button PianoButton;
    public Button PricesButton;

    // Weapons UI
    [Header("Weapons")]
    public LineIcon[] Weapons;

    // Open
    public void Open()
    {
        // Open does nothing beyond a full rebuild, so each time the panel opens it shows the
        // saloon's state at that moment.
        PopulateScreen();
    }

    // Update the screen with correct saloon data
    void PopulateScreen()
    {
        // Name label
        NameLabel.text = DeadfallSaloon.PlayerSaloon.saloonName;

        // Replaces the plain name assigned just above. When isClosed is true, GameText.closed is
        // appended in the highlight color, so the name reads like "Name (closed)".
        if (DeadfallSaloon.PlayerSaloon.isClosed) { NameLabel.text = DeadfallSaloon.PlayerSaloon.saloonName + " (<color=#79b0cf>" + GameText.closed + "</color>)"; }
    
        // The free bar button is usable only when openBarCountdown is zero or negative. Any
        // positive countdown disables it, and since this runs on every refresh, the state follows
        // the countdown each time the panel repaints.
        if (DeadfallSaloon.PlayerSaloon.openBarCountdown <= 0) { FreeBarButton.interactable = true; }
        else { FreeBarButton.interactable = false; }

        // Customers lost label
        CustomersLostLabel.Label.text = GameText.customersLost;

        // Customers lost tooltip
        CustomersLostLabel.Icon.GetComponent<TooltipTrigger>().SetText("BodyText", "Daily Customers Lost " +
            "\n• Favorite Booze Unavailable (<color=#79b0cf>" + DeadfallSaloon.GameTown.noDrink.ToString() + "</color>)" +
            "\n• Favorite Food Unavailable (<color=#79b0cf>" + DeadfallSaloon.GameTown.noFood.ToString() + "</color>)" +
            "\n• No Gambling (<color=#79b0cf>" + DeadfallSaloon.GameTown.noGambling.ToString() + "</color>)" +
            "\n• No Sex (<color=#79b0cf>" + DeadfallSaloon.GameTown.noProstitute.ToString() + "</color>)" +
            "\n• No Capacity (<color=#79b0cf>" + DeadfallSaloon.GameTown.noRoom.ToString() + "</color>)" +
            "\n• No Staff (<color=#79b0cf>" + DeadfallSaloon.GameTown.noStaff.ToString() + "</color>) " +
            "\n• Lack Of Safety (<color=#79b0cf>" + DeadfallSaloon.GameTown.noSafety.ToString() + "</color>)" + 
            "\n• No Counter/Stove (<color=#79b0cf>" + DeadfallSaloon.GameTown.noFurniture.ToString() + "</color>)"
        );

        // Free bar tooltip 
        FreeBarButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Free Bar!</color> " +
            "\n• Drinks On The House For (<color=#79b0cf>" + GameData.freeBarDuration + "</color>) Hours " +
            "\n• Large Influx Of Customers");

        // Close saloon tooltip
        if (DeadfallSaloon.PlayerSaloon.isClosed)
        {
            // The wording describes the action a click would take, so a closed saloon offers "Open
            // Doors" and an open one offers "Close Doors". Both branches show the same
            // GameData.stressDecreseCloseSaloon figure.
            CloseBarButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Open Doors</color> " +
                "\n• Opens Your Saloon To Public " +
                "\n• Decreases (<color=#79b0cf>" + GameData.stressDecreseCloseSaloon + "</color>) Stress Per Hour " +
                "\n• (Saloon Is Currently <color=#79b0cf>Closed</color>)");
        }
        else
        {
            // The open-saloon branch: the text offers to close and reports the current state as
            // Open.
            CloseBarButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Close Doors</color> " +
                "\n• Closes Your Saloon To Public " +
                "\n• Decreases (<color=#79b0cf>" + GameData.stressDecreseCloseSaloon + "</color>) Stress Per Hour " +
                "\n• (Saloon Is Currently <color=#79b0cf>Open</color>)");
        }

        // Ban/allow piano
        if (DeadfallSaloon.PlayerSaloon.noPiano)
        {
            // Same inverted wording as the door button. When noPiano is true, the tooltip offers
            // to allow playing and reports that playing is currently not allowed.
            PianoButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Allow Piano Playing</color> " +
                    "\n• (Currently <color=#79b0cf>Not Allowed</color> To Play)");
        }
        else
        {
            // When noPiano is false, piano playing is allowed, so the tooltip offers to disallow
            // it.
            PianoButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Disallow Piano Playing</color> " +
                    "\n• (Currently <color=#79b0cf>Allowed</color> To Play)");
        }

        // Prices tooltip
        PricesButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Prices</color> " +
                "\n• Adjust Prices Of Saloon Offerings");
 

        // Storage label
        StorageLabel.Label.text = GameText.storage + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonStorage().ToString() + "</color>)";

        // Capacity label
        CapacityLabel.Label.text = GameText.capacity + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonCapacity().ToString() + "</color>)";

        // Staff label
        StaffLabel.Label.text = GameText.muscle + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonMuscleRating().ToString() + "</color>)";

        // Firepower label
        FirePowerLabel.Label.text = GameText.firepower + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFirePower().ToString() + "</color>)";

        // Bodies label
        BodiesLabel.Label.text = GameText.bodies + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.bodiesNeedingDisposal.ToString() + "</color>)";

        // Items tooltips
        StorageLabel.ToolTipAttached.SetText("BodyText", "Saloon Storage Capacity (<color=#79b0cf>How Much Alcohol, Food, And Other Stock Can Fit In Your Saloon</color>)");
        // The storage and capacity tooltips are fixed strings. The muscle and firepower tooltips
        // below are whatever PlayerSaloon's tooltip methods return at refresh time.
        CapacityLabel.ToolTipAttached.SetText("BodyText", "Saloon Customer Capacity (<color=#79b0cf>How Many Customers Can Fit In Your Saloon</color>)");
        // StaffLabel's tooltip text comes from PlayerSaloon.MuscleTooltip, even though the label
        // sits in the other-stats group.
        StaffLabel.ToolTipAttached.SetText("BodyText", DeadfallSaloon.PlayerSaloon.MuscleTooltip());
        // FirePowerLabel's tooltip is built by PlayerSaloon.FirePowerTooltip, matching the value
        // from GetSaloonFirePower shown in the label.
        FirePowerLabel.ToolTipAttached.SetText("BodyText", DeadfallSaloon.PlayerSaloon.FirePowerTooltip());
        // Only the daily suspicion figure is live, shown with a leading plus from
        // GameData.suspicionIncreaseBodies. The sheriff line is fixed text and does not check
        // whether a sheriff is present.
        BodiesLabel.ToolTipAttached.SetText("BodyText", "Bodies Stored " +
            "\n• <color=#79b0cf>Murdering A Townsperson Will Result In Their Body Being Stored In Your Saloon Until Disposed Of</color> " +
            "\n• The Pig Farm, when build, will allow you to dispose bodies " +
            "\n•Undisposed Bodies Will Increase Town Suspicion (<color=#79b0cf>+" + GameData.suspicionIncreaseBodies + "</color>) Each Day " +
            "\n• Suspicion (<color=#FF6464>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town");


        // Rating label
        OverallRatingLabel.Label.text = GameText.overallRating + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonRating().ToString() + "</color>)";

        // Fame label
        FameLabel.Label.text = GameText.fame + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFameRating().ToString() + "</color>)";

        // Refinement label
        RefinementLabel.Label.text = GameText.refinement + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonRefinementRating().ToString() + "</color>)";

        // Entertainment label
        EntertainmentLabel.Label.text = GameText.entertainment + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonEntertainmentRating().ToString() + "</color>)";

        // Service label
        ServiceLabel.Label.text = GameText.service + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonServiceRating().ToString() + "</color>)";

        // Drinks label
        DrinkLabel.Label.text = GameText.drinks + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonDrinkRating().ToString() + "</color>)";

        // Same caption-plus-value pattern as the rating rows around it, using GameText.food and
        // GetSaloonFoodRating.
        FoodLabel.Label.text = GameText.food + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFoodRating().ToString() + "</color>)";

        // Muscle label
        MuscleLabel.Label.text = GameText.muscle + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonMuscleRating().ToString() + "</color>)";

        // Attributes tooltips
        OverallRatingLabel.ToolTipAttached.SetText("BodyText", ScreenControllerGame.instance.SaloonUI.PopulateTooltips(0));
        // PopulateTooltips indices run from 0 for the overall rating to 7 for muscle, in the same
        // order as the label assignments above. If rows are reordered or added, each index must
        // still match the row whose text it returns.
        FameLabel.ToolTipAttached.SetText("BodyText", ScreenControllerGame.instance.SaloonUI.PopulateTooltips(1));
        RefinementLabel.ToolTipAttached.SetText("BodyText", ScreenControllerGame.instance.SaloonUI.PopulateTooltips(2));
        EntertainmentLabel.ToolTipAttached.SetText("BodyText", ScreenControllerGame.instance.SaloonUI.PopulateTooltips(3));
        ServiceLabel.ToolTipAttached.SetText("BodyText", ScreenControllerGame.instance.SaloonUI.PopulateTooltips(4));
        DrinkLabel.ToolTipAttached.SetText("BodyText", ScreenControllerGame.instance.SaloonUI.PopulateTooltips(5));
        FoodLabel.ToolTipAttached.SetText("BodyText", ScreenControllerGame.instance.SaloonUI.PopulateTooltips(6));
        // Index 7 belongs to muscle. MuscleLabel and StaffLabel show the same rating but get their
        // tooltips from different sources.
        MuscleLabel.ToolTipAttached.SetText("BodyText", ScreenControllerGame.instance.SaloonUI.PopulateTooltips(7));


        // Finances
        PopulateFinances();

        // Populate weapons
        PopulateWeapons();
    }

    /// <summary>
    /// Builds the daily and lifetime finance rows and their tooltips. Amounts use ToString("F2") in
    /// the current culture, so 12.5 shows as "$12.50" under an English culture. The staff tooltips
    /// are written twice: once unconditionally, then again if the desk condition at the end holds.
    /// </summary>
    void PopulateFinances()
    {
        // Day/lifetime label
        DailyLabel.text = GameText.daily;

        // Populate daily finance labels
        DayDrinkRevenue.Label.text = GameText.drinks + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonDrinkRevenue.ToString("F2") + "</color>)";
        // Rows are assigned in a different order from the field declarations. Each line targets
        // its own field, so the order has no effect.
        DayFoodRevenue.Label.text = GameText.food + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonFoodRevenue.ToString("F2") + "</color>)";
        DayCoffeeRevenue.Label.text = GameText.coffee + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonCoffeeRevenue.ToString("F2") + "</color>)";
        DayCigarsRevenue.Label.text = GameText.cigars + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonCigarsRevenue.ToString("F2") + "</color>)";
        DayOpiumRevenue.Label.text = GameText.opium + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonOpiumRevenue.ToString("F2") + "</color>)";
        DayBrothelRevenue.Label.text = GameText.brothel + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonBrothelRevenue.ToString("F2") + "</color>)";
        DayGamblingRevenue.Label.text = GameText.gambling + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonGamblingRevenue.ToString("F2") + "</color>)";
        DayOtherRevenue.Label.text = GameText.other + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonOtherRevenue.ToString("F2") + "</color>)";


        // Daily staff and upkeep come from method calls (GetStaffCost, GetUpkeepCost(false)),
        // while the other daily amounts are read from stored fields.
        DayStaff.Label.text = GameText.staffCosts + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.GetStaffCost().ToString("F2") + "</color>)";
        DayInventory.Label.text = GameText.inventoryCosts + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonInventoryCost.ToString("F2") + "</color>)";
        DayUpkeep.Label.text = GameText.upkeepCosts + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.GetUpkeepCost(false).ToString("F2") + "</color>)";
        DayTheft.Label.text = GameText.theft + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonTheftCost.ToString("F2") + "</color>)";
        DayOther.Label.text = GameText.otherCosts + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonOtherCost.ToString("F2") + "</color>)";


        // Profit comes from GetDailyProfit. This method does not add up the revenue and cost rows
        // shown above.
        DayProfit.Label.text = GameText.profit + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.GetDailyProfit().ToString("F2") + "</color>)";

        // Populate daily revenue and costs tooltips

        DayDrinkRevenue.ToolTipAttached.SetText("BodyText", "Current Day Revenue From <color=#79b0cf>Alcohol</color> Sales" +
                    " • <color=#79b0cf>Mixology</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(8, false).ToString() + "%</color>)");
        // Revenue tooltips add the owner's attribute bonus from GetAttributeAmount with a fixed
        // index and false, shown as a plus percentage. For example, if the call returns 10, the
        // text reads "(+10%)".
        DayFoodRevenue.ToolTipAttached.SetText("BodyText", "Current Day Revenue From <color=#79b0cf>Food</color> Sales" +
            " • <color=#79b0cf>Cooking</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(1, false).ToString() + "%</color>)");

        // Coffee and cigars tooltips, and other revenue's tooltip below, carry no attribute bonus
        // line.
        DayCoffeeRevenue.ToolTipAttached.SetText("BodyText", "Current Day Revenue From <color=#79b0cf>Coffee</color>");
        DayCigarsRevenue.ToolTipAttached.SetText("BodyText", "Current Day Revenue From <color=#79b0cf>Cigars</color>");
        DayOpiumRevenue.ToolTipAttached.SetText("BodyText", "Current Day Revenue From <color=#79b0cf>Opium</color> Sales" +
                        " • <color=#79b0cf>Drama</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(2, false).ToString() + "%</color>)");
        DayBrothelRevenue.ToolTipAttached.SetText("BodyText", "Current Day Revenue From <color=#79b0cf>Brothel</color> " +
                    "• <color=#79b0cf>Seduction</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(11, false).ToString() + "%</color>)");
        DayGamblingRevenue.ToolTipAttached.SetText("BodyText", "Current Day Revenue From <color=#79b0cf>Gambling</color> " +
                "• <color=#79b0cf>Gambling</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(3, false).ToString() + "%</color>)");
        DayOtherRevenue.ToolTipAttached.SetText("BodyText", "Current Day Revenue From <color=#79b0cf>Other</color> Non-Saloon Sources");


        // Cost tooltips call GetAttributeAmount with true and put a minus sign before the value.
        // This staff tooltip may be replaced at the end of the method by a version that adds the
        // desk bonus.
        DayStaff.ToolTipAttached.SetText("BodyText", "Current Day Staff Costs " + "• <color=#79b0cf>Theology</color> Attribute Bonus (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(13, true).ToString() + "%</color>)");
        DayInventory.ToolTipAttached.SetText("BodyText", "Current Day Inventory Costs " + "• <color=#79b0cf>Finances</color> Attribute Bonus (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(4, true).ToString() + "%</color>)");
        DayUpkeep.ToolTipAttached.SetText("BodyText", "Current Day Upkeep Costs " + "• <color=#79b0cf>Leadership</color> Attribute Bonus (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(5, true).ToString() + "%</color>)");
        DayOther.ToolTipAttached.SetText("BodyText", "Current Day Other Costs");
        // The safe percentage from GameData.safeBonus is shown without any check here on whether
        // the saloon has a safe.
        DayTheft.ToolTipAttached.SetText("BodyText", "Current Day Theft Costs " +
            "• Higher Staff <color=#79b0cf>Opinion</color> Decreases % Of Theft " +
            "\n• Safe Further Decreases Theft By (<color=#79b0cf>-" + GameData.safeBonus + "%</color>)");

        // The profit and other-cost tooltips are plain labels with no live values.
        DayProfit.ToolTipAttached.SetText("BodyText", "Current Day Profit");


        // Populate lifetime labels
        LifetimeLabel.text = GameText.lifetime;
        // Lifetime revenue rows, read from the ...Lifetime fields with the same caption and "F2"
        // format as the daily rows.
        LifeDrinkRevenue.Label.text = GameText.drinks + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonDrinkRevenueLifetime.ToString("F2") + "</color>)";
        LifeFoodRevenue.Label.text = GameText.food + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonFoodRevenueLifetime.ToString("F2") + "</color>)";
        LifeCoffeeRevenue.Label.text = GameText.coffee + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonCoffeeRevenueLifetime.ToString("F2") + "</color>)";
        LifeCigarsRevenue.Label.text = GameText.cigars + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonCigarsRevenueLifetime.ToString("F2") + "</color>)";
        LifeOpiumRevenue.Label.text = GameText.opium + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonOpiumRevenueLifetime.ToString("F2") + "</color>)";
        LifeBrothelRevenue.Label.text = GameText.brothel + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonBrothelRevenueLifetime.ToString("F2") + "</color>)";
        LifeGamblingRevenue.Label.text = GameText.gambling + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonGamblingRevenueLifetime.ToString("F2") + "</color>)";
        LifeOtherRevenue.Label.text = GameText.other + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonOtherRevenueLifetime.ToString("F2") + "</color>)";


        // Lifetime staff and upkeep are read from stored fields, unlike the daily rows, which call
        // GetStaffCost and GetUpkeepCost.
        LifeStaff.Label.text = GameText.staffCosts + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonStaffCostLifetime.ToString("F2") + "</color>)";
        LifeInventory.Label.text = GameText.inventoryCosts + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonInventoryCostLifetime.ToString("F2") + "</color>)";
        LifeUpkeep.Label.text = GameText.upkeepCosts + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonUpkeepCostLifetime.ToString("F2") + "</color>)";
        LifeTheft.Label.text = GameText.theft + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonTheftCostLifetime.ToString("F2") + "</color>)";
        LifeOther.Label.text = GameText.otherCosts + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.saloonOtherCostLifetime.ToString("F2") + "</color>)";


        // Lifetime profit comes from GetLifetimeProfit rather than being summed from the lifetime
        // rows.
        LifeProfit.Label.text = GameText.profit + " (<color=#79b0cf>$" + DeadfallSaloon.PlayerSaloon.GetLifetimeProfit().ToString("F2") + "</color>)";

        // Populate lifetime revenue and costs tooltips
        LifeDrinkRevenue.ToolTipAttached.SetText("BodyText", "Lifetime Revenue From <color=#79b0cf>Alcohol</color> Sales" +
            " • <color=#79b0cf>Mixology</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(8, false) + "%</color>)");
        // Lifetime tooltips show the owner's current attribute bonus, from the same calls as the
        // daily tooltips. Concatenation converts the value to text even where ToString is omitted.
        LifeFoodRevenue.ToolTipAttached.SetText("BodyText", "Lifetime Revenue From <color=#79b0cf>Food</color> Sales" +
            " • <color=#79b0cf>Cooking</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(1, false) + "%</color>)");
        LifeCoffeeRevenue.ToolTipAttached.SetText("BodyText", "Lifetime Revenue From <color=#79b0cf>Coffee</color> Sales");
        LifeCigarsRevenue.ToolTipAttached.SetText("BodyText", "Lifetime Revenue From <color=#79b0cf>Cigars</color> Sales");
        LifeOpiumRevenue.ToolTipAttached.SetText("BodyText", "Lifetime Revenue From <color=#79b0cf>Opium</color> Sales" +
             " • <color=#79b0cf>Drama</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(2, false).ToString() + "%</color>)");
        LifeBrothelRevenue.ToolTipAttached.SetText("BodyText", "Lifetime Revenue From <color=#79b0cf>Brothel</color> " +
            "• <color=#79b0cf>Seduction</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(11, false).ToString() + "%</color>)");
        LifeGamblingRevenue.ToolTipAttached.SetText("BodyText", "Lifetime Revenue From <color=#79b0cf>Gambling</color> " +
            "• <color=#79b0cf>Gambling</color> Attribute Bonus (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(3, false).ToString() + "%</color>)");
        LifeOtherRevenue.ToolTipAttached.SetText("BodyText", "Lifetime Revenue From <color=#79b0cf>Other</color> Non-Saloon Sources");

        // Same index and true flag as the daily staff tooltip. This text may also be replaced by
        // the desk branch below.
        LifeStaff.ToolTipAttached.SetText("BodyText", "Lifetime Staff Costs " +
            "• <color=#79b0cf>Theology</color> Attribute Bonus (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(13, true).ToString() + "%</color>)");
        LifeInventory.ToolTipAttached.SetText("BodyText", "Lifetime Inventory Costs " +
            "• <color=#79b0cf>Finances</color> Attribute Bonus (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(4, true).ToString() + "%</color>)");
        LifeUpkeep.ToolTipAttached.SetText("BodyText", "Lifetime Upkeep Costs " +
            "• <color=#79b0cf>Leadership</color> Attribute Bonus (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(5, true).ToString() + "%</color>)");

        // Same wording and safe figure as the daily theft tooltip.
        LifeTheft.ToolTipAttached.SetText("BodyText", "Lifetime Theft Costs " +
            "• Higher Staff <color=#79b0cf>Opinion</color> Decreases % Of Theft " +
            "\n• Safe Further Decreases Theft By (<color=#79b0cf>-" + GameData.safeBonus + "%</color>)");
        // Fixed-text tooltips for lifetime other costs and profit.
        LifeOther.ToolTipAttached.SetText("BodyText", "Lifetime Other Costs");
        LifeProfit.ToolTipAttached.SetText("BodyText", "Lifetime Profit");

        // Desk bonus
        if (Enumerable.Any(Lists.SaloonItemsBuilt, SaloonItem => SaloonItem.itemNumber == 560))
        {
            // Runs after the base staff tooltip has been set, so it overwrites that text; moved
            // earlier, it would itself be overwritten. Any returns false for an empty
            // SaloonItemsBuilt, which leaves the base text in place. Otherwise the text adds a
            // line with GameData.deskStaffReduction.
            DayStaff.ToolTipAttached.SetText("BodyText", "Current Day Staff Costs " + "• <color=#79b0cf>Theology</color> Attribute Bonus (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(13, true).ToString() + "%</color>)" +
                " \n• Desk Bonus (<color=#79b0cf>-" + GameData.deskStaffReduction + "%</color>)");
        }
        // The same test over SaloonItemsBuilt repeated for the lifetime staff tooltip.
        if (Enumerable.Any(Lists.SaloonItemsBuilt, SaloonItem => SaloonItem.itemNumber == 560))
        {
            // Replaces the lifetime staff tooltip with a version that adds the desk reduction
            // line.
            LifeStaff.ToolTipAttached.SetText("BodyText", "Lifetime Staff Costs " + "• <color=#79b0cf>Theology</color> Attribute Bonus (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(13, true).ToString() + "%</color>)" +
                " \n• Desk Bonus (<color=#79b0cf>-" + GameData.deskStaffReduction + "%</color>)");
        }

    }

    // Populate weapons
    void PopulateWeapons()
    {
        // Weapons needs at least six elements. Index 0 through 5 map to weaponNumber 1 through 6,
        // and each row counts matching entries in WeaponsPurchased; two derringers bought shows
        // "(2)". Each Count call scans the whole list.
        Weapons[0].Label.text = GameText.derringer + " (<color=#79b0cf>" + Lists.WeaponsPurchased.Count(element => element.weaponNumber == 1).ToString() + "</color>)";
        // Second row counts entries with weaponNumber 2. The pattern repeats, with the array index
        // one below the weapon number.
        Weapons[1].Label.text = GameText.colt + " (<color=#79b0cf>" + Lists.WeaponsPurchased.Count(element => element.weaponNumber == 2).ToString() + "</color>)";
        // Third row counts weaponNumber 3.
        Weapons[2].Label.text = GameText.coltNavy + " (<color=#79b0cf>" + Lists.WeaponsPurchased.Count(element => element.weaponNumber == 3).ToString() + "</color>)";
        // Fourth row counts weaponNumber 4.
        Weapons[3].Label.text = GameText.winchester + " (<color=#79b0cf>" + Lists.WeaponsPurchased.Count(element => element.weaponNumber == 4).ToString() + "</color>)";
        // Fifth row counts weaponNumber 5.
        Weapons[4].Label.text = GameText.shotgun + " (<color=#79b0cf>" + Lists.WeaponsPurchased.Count(element => element.weaponNumber == 5).ToString() + "</color>)";
        // Sixth row counts weaponNumber 6, so the array index and weapon number stay one apart
        // through the last row.
        Weapons[5].Label.text = GameText.doubleShotgun + " (<color=#79b0cf>" + Lists.WeaponsPurchased.Count(element => element.weaponNumber == 6).ToString() + "</color>)";

        // Tooltips
        Weapons[0].ToolTipAttached.SetText("BodyText", GameText.derringer + " • Firepower (<color=#79b0cf>" + GameData.firePowerZero + "</color>)");
        // Weapon tooltips show fixed GameData firepower values. Their names count from
        // firePowerZero, which pairs with weaponNumber 1, so each name is one lower than its
        // weapon number.
        Weapons[1].ToolTipAttached.SetText("BodyText", GameText.colt + " • Firepower (<color=#79b0cf>" + GameData.firePowerOne + "</color>)");
        // Row 2 uses firePowerTwo for weaponNumber 3.
        Weapons[2].ToolTipAttached.SetText("BodyText", GameText.coltNavy + " • Firepower (<color=#79b0cf>" + GameData.firePowerTwo + "</color>)");
        // Row 3 uses firePowerThree for weaponNumber 4.
        Weapons[3].ToolTipAttached.SetText("BodyText", GameText.winchester + " • Firepower (<color=#79b0cf>" + GameData.firePowerThree + "</color>)");
        // Row 4 uses firePowerFour for weaponNumber 5.
        Weapons[4].ToolTipAttached.SetText("BodyText", GameText.shotgun + " • Firepower (<color=#79b0cf>" + GameData.firePowerFour + "</color>)");
        // Row 5 uses firePowerFive for weaponNumber 6.
        Weapons[5].ToolTipAttached.SetText("BodyText", GameText.doubleShotgun + " • Firepower (<color=#79b0cf>" + GameData.firePowerFive + "</color>)");

    }

    // Free bar
    public void DeclareOpenBar()
    {
        // The saloon state changes before the repaint, so the refresh reads the updated
        // openBarCountdown when it sets the button's interactable state.
        DeadfallSaloon.PlayerSaloon.DeclareOpenBar();
        // Rebuilds the whole panel, not just the button, because the free bar can affect other
        // values shown on it.
        PopulateScreen();
    }

    // Toggle whether saloon is open or closed
    public void CloseSaloonToggle()
    {
        // Flips the flag first. CloseSaloon is called only when the flag has just become true, so
        // reopening only clears isClosed.
        DeadfallSaloon.PlayerSaloon.isClosed = !DeadfallSaloon.PlayerSaloon.isClosed;
        if(DeadfallSaloon.PlayerSaloon.isClosed)
        {
            // Runs only on the change from open to closed. Toggling back to open makes no matching
            // call.
            DeadfallSaloon.PlayerSaloon.CloseSaloon();
        }
        // The repaint picks up the new isClosed, which changes the name suffix and swaps the door
        // button's tooltip wording.
        PopulateScreen();
    }

    // Allow or disallow piano playing
    public void PianoToggle()
    {
        // Flips noPiano without further calls. The repaint below swaps the piano tooltip between
        // its allow and disallow wording.
        DeadfallSaloon.PlayerSaloon.noPiano = !DeadfallSaloon.PlayerSaloon.noPiano;

        // Rebuilds everything, although only the piano tooltip depends on the flag that changed.
        PopulateScreen();
    }
    
    // Open prices
    public void OpenPrices()
    {
        // Asks ScreenControllerGame to close screen 21 and then open screen 29. No repaint is
        // done, because the view is handed off instead.
        ScreenControllerGame.instance.Close(21);
        ScreenControllerGame.instance.Open(29);
    }
}
