/*
 * Drives the saloon side panel: each frame it keeps the player and pet movement buttons in step
 * with what the owner has and decides whether the research prompt shows, and about once a second
 * it rewrites the supply counts and rating labels from DeadfallSaloon.PlayerSaloon. Start writes
 * the fixed supply tooltips and picks the first movement target through ToggleButtons, which hands
 * off to ToggleMovementSelection. That method alone keeps the four selected flags and the buttons'
 * interactable states consistent with each other. Supply and rating labels are matched to data
 * purely by array position 0 to 7. Rating tooltips are built on request through
 * PopulateSaloonRatingTooltips and PopulateTooltips.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SaloonScreen : MonoBehaviour
{
    /// <summary>
    /// Time in whole seconds when UpdateSlow next runs; starting at 2 delays the first refresh
    /// until two seconds of play have passed.
    /// </summary>
    private int nextUpdate = 2;

    [Header("Supplies")]
    public LineIcon[] AlcoholLabels;
    public LineIcon[] FoodLabels;
    public LineIcon[] OtherLabels;

    [Header("Buttons Side")]
    public Button CharacterButton;
    public Button SaloonButton;
    public Button StaffButton;
    public Button CustomersButton;
    public Button ResearchButton;
    public Button JournalButton;
    public Button TownButton;
    public Button CitizensButton;
    public Button BusinessesButton;
    public Button HousesButton;

    [Header("Buttons")]
    public Button BuildButton;
    public Button EditButton;
    public Button EraseButton;
    public Button NoAccessButton;
    public Button ViewToggleButton;
    public Button LevelButton;
    public Button HideWallsButton;

    [Header("Saloon Ratings")]
    public LineIcon OverallRatingLabel;
    public LineIcon FameLabel;
    public LineIcon RefinementLabel;
    public LineIcon EntertainmentLabel;
    public LineIcon ServiceLabel;
    public LineIcon DrinkLabel;
    public LineIcon FoodLabel;
    public LineIcon MuscleLabel;

    [Header("Movement Buttons")]
    public Button PlayerButton;
    public Button CatButton;
    public Button DogButton;
    public Button PigButton;

    [Header("Movement")]
    public bool playerSelected;
    public bool dogSelected;
    public bool catSelected;
    public bool pigSelected;

    /// <summary>
    /// Prompt shown only while research can be started; Update decides its visibility every frame.
    /// </summary>
    public TextMeshProUGUI ResearchLabel;

    private void Update()
    {
        // Runs every frame so a pet button appears as soon as its ownership flag turns on, without
        // waiting for the slow refresh.
        ShowMovementButtons();

        // Throttles the label refresh: at Time.time 5.3 this runs, and nextUpdate becomes
        // floor(5.3)+1 = 6, so the next refresh waits until second 6.
        if (Time.time >= nextUpdate)
        {
            nextUpdate = Mathf.FloorToInt(Time.time) + 1;
            UpdateSlow();
        }

        // The prompt shows only when no research is running, at least one built business has
        // businessNumber 200, and ResearchStillNeeded returns true; every other combination hides
        // it.
        if(!ResearchTree.instance.researchInProgress)
        {
            if (Lists.BusinessesBuilt.Count(element => element.businessNumber == 200) != 0 && ResearchTree.instance.ResearchStillNeeded())
            {
                ResearchLabel.gameObject.SetActive(true);
            }
            else
            {
                ResearchLabel.gameObject.SetActive(false);
            }
        }
        else
        {
            ResearchLabel.gameObject.SetActive(false);
        }

        // Checked last so it overrides the result above: while the build grid is up or another
        // screen is open, the prompt stays hidden even if research is available.
        if(CreateItem.instance.showGrid || ScreenControllerGame.instance.screenOpen)
        {
            ResearchLabel.gameObject.SetActive(false);
        }
    }

    void Start()
    {
        // Picks the initial movement target before any button is pressed, so the flags and button
        // states are consistent from the first frame.
        ToggleButtons();

        // Shared tail for every supply tooltip; the colour tags are rich-text markup rendered by
        // the tooltip's text component.
        string viewInventory = "\n•<color=#79b0cf>Click</color> To Open Business (<color=#79b0cf>If Built</color>)";

        // Each tooltip names one supply, and its index must match the stock value
        // PopulateInventoryStats writes into the same label.
        AlcoholLabels[0].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.crude + "</color>)" + viewInventory);
        AlcoholLabels[1].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.whiskey + "</color>)" + viewInventory);
        AlcoholLabels[2].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.bourbon + "</color>)" + viewInventory);
        AlcoholLabels[3].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.gin + "</color>)" + viewInventory);
        AlcoholLabels[4].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.beer + "</color>)" + viewInventory);
        AlcoholLabels[5].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.wine + "</color>)" + viewInventory);
        AlcoholLabels[6].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.rum + "</color>)" + viewInventory);
        AlcoholLabels[7].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.tequila + "</color>)" + viewInventory);

        FoodLabels[0].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.game + "</color>)" + viewInventory);
        FoodLabels[1].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.grain + "</color>)" + viewInventory);
        FoodLabels[2].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.lightMeat + "</color>)" + viewInventory);
        FoodLabels[3].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.heavyMeat + "</color>)" + viewInventory);
        FoodLabels[4].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.dessert + "</color>)" + viewInventory);
        FoodLabels[5].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.opium + "</color>)" + viewInventory);
        FoodLabels[6].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.coffee + "</color>)" + viewInventory);
        FoodLabels[7].ToolTipAttached.SetText("BodyText", GameText.inventory + " (<color=#79b0cf>" + GameText.cigars + "</color>)" + viewInventory);
    }

    public void ToggleButtons()
    {
        // Default when nothing below changes it: with no avatar and no pets,
        // ToggleMovementSelection is never called, so playerSelected stays true.
        playerSelected = true;

        if (DeadfallSaloon.GameTown.showAvatar)
        {
            // With the avatar shown the player is always the starting target, whatever pets are
            // owned.
            ToggleMovementSelection(0);
        }
        else
        {
            // Each call below overwrites the previous one, so the last owned animal wins: cat
            // beats dog, and dog beats pig. An owner with a dog and a pig starts with the dog
            // selected.
            if (DeadfallSaloon.PlayerOwner.pigOwned)
                ToggleMovementSelection(3);

            if (DeadfallSaloon.PlayerOwner.dogOwned)
                ToggleMovementSelection(2);

            if (DeadfallSaloon.PlayerOwner.catOwned)
                ToggleMovementSelection(1);
        }
    }

    /// <summary>
    /// Label i of each array shows the stock field for the same supply that Start named in tooltip
    /// i; reordering one side without the other mislabels the counts.
    /// </summary>
    public void PopulateInventoryStats()
    {
        AlcoholLabels[0].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.alcoholStock.ToString() + "</color>)";
        AlcoholLabels[1].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.whiskeyStock.ToString() + "</color>)";
        AlcoholLabels[2].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.bourbonStock.ToString() + "</color>)";
        AlcoholLabels[3].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.ginStock.ToString() + "</color>)";
        AlcoholLabels[4].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.beerStock.ToString() + "</color>)";
        AlcoholLabels[5].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.wineStock.ToString() + "</color>)";
        AlcoholLabels[6].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.rumStock.ToString() + "</color>)";
        AlcoholLabels[7].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.tequilaStock.ToString() + "</color>)";

        FoodLabels[0].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.gameStock.ToString() + "</color>)";
        FoodLabels[1].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.grainStock.ToString() + "</color>)";
        FoodLabels[2].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.lightMeatStock.ToString() + "</color>)";
        FoodLabels[3].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.heavyMeatStock.ToString() + "</color>)";
        FoodLabels[4].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.dessertStock.ToString() + "</color>)";
        FoodLabels[5].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.opiumStock.ToString() + "</color>)";
        FoodLabels[6].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.coffeeStock.ToString() + "</color>)";
        FoodLabels[7].Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.cigarsStock.ToString() + "</color>)";
    }

    /// <summary>
    /// Called from UpdateSlow roughly once a second, so rating changes reach the labels with up to
    /// about a one-second delay.
    /// </summary>
    public void PopulateSaloonRatings()
    {
        OverallRatingLabel.Label.text = GameText.overallRating + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonRating().ToString() + "</color>)";
        FameLabel.Label.text = GameText.fame + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFameRating().ToString() + "</color>)";
        RefinementLabel.Label.text = GameText.refinement + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonRefinementRating().ToString() + "</color>)";
        EntertainmentLabel.Label.text = GameText.entertainment + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonEntertainmentRating().ToString() + "</color>)";
        ServiceLabel.Label.text = GameText.service + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonServiceRating().ToString() + "</color>)";
        DrinkLabel.Label.text = GameText.drinks + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonDrinkRating().ToString() + "</color>)";
        FoodLabel.Label.text = GameText.food + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFoodRating().ToString() + "</color>)";
        MuscleLabel.Label.text = GameText.muscle + " (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonMuscleRating().ToString() + "</color>)";
    }

    /// <summary>
    /// The index passed for each label must match the case in PopulateTooltips that describes it.
    /// </summary>
    public void PopulateSaloonRatingTooltips()
    {
        OverallRatingLabel.ToolTipAttached.SetText("BodyText", PopulateTooltips(0));
        FameLabel.ToolTipAttached.SetText("BodyText", PopulateTooltips(1));
        RefinementLabel.ToolTipAttached.SetText("BodyText", PopulateTooltips(2));
        EntertainmentLabel.ToolTipAttached.SetText("BodyText", PopulateTooltips(3));
        ServiceLabel.ToolTipAttached.SetText("BodyText", PopulateTooltips(4));
        DrinkLabel.ToolTipAttached.SetText("BodyText", PopulateTooltips(5));
        FoodLabel.ToolTipAttached.SetText("BodyText", PopulateTooltips(6));
        MuscleLabel.ToolTipAttached.SetText("BodyText", PopulateTooltips(7));
    }

    /// <summary>
    /// Builds the rich-text body for one rating label: a heading, the current value out of
    /// GameData.saloonRatingMax for indices 1 to 7, then the saloon's own breakdown text. Any index
    /// outside 0 to 7 returns an empty string.
    /// </summary>
    public string PopulateTooltips(int _index)
    {
        string label = "";

        switch (_index)
        {
            case 0: //OverralRatingLabel
                // The overall entry has no value-out-of-max part; its details come entirely from
                // RatingTooltip.
                label = "<color=#79b0cf>Saloon Rating</color> (Determines Customer Acquisition)";
                label += DeadfallSaloon.PlayerSaloon.RatingTooltip();
                break;
            case 1: //FameLabel
                label = "<color=#79b0cf>Fame</color> Rating (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFameRating().ToString() + "</color>/" + GameData.saloonRatingMax.ToString() + ")";
                label += DeadfallSaloon.PlayerSaloon.FameTooltip();
                break;
            case 2: //RefinementLabel
                label = "<color=#79b0cf>Refinement</color> Rating (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonRefinementRating().ToString() + "</color>/" + GameData.saloonRatingMax.ToString() + ")";
                label += DeadfallSaloon.PlayerSaloon.RefinementTooltip();
                break;
            case 3: //EntertainmentLabel
                label = "<color=#79b0cf>Entertainment</color> Rating (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonEntertainmentRating().ToString() + "</color>/" + GameData.saloonRatingMax.ToString() + ")";
                label += DeadfallSaloon.PlayerSaloon.EntertainmentTooltip();
                break;
            case 4: //ServiceLabel
                label = "<color=#79b0cf>Service</color> Rating (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonServiceRating().ToString() + "</color>/" + GameData.saloonRatingMax.ToString() + ")";
                label += DeadfallSaloon.PlayerSaloon.ServiceTooltip();
                break;
            case 5: //DrinkLabel
                label = "<color=#79b0cf>Drink</color> Rating (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonDrinkRating().ToString() + "</color>/" + GameData.saloonRatingMax.ToString() + ")";
                label += DeadfallSaloon.PlayerSaloon.DrinkTooltip();
                break;
            case 6: //FoodLabel
                label = "<color=#79b0cf>Food</color> Rating (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFoodRating().ToString() + "</color>/" + GameData.saloonRatingMax.ToString() + ")";
                label += DeadfallSaloon.PlayerSaloon.FoodTooltip();
                break;
            case 7: //MuscleLabel
                label = "<color=#79b0cf>Muscle</color> Rating (<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonMuscleRating().ToString() + "</color>/" + GameData.saloonRatingMax.ToString() + ")";
                label += DeadfallSaloon.PlayerSaloon.MuscleTooltip();
                break;
        }

        return label;
    }

    /// <summary>
    /// Makes one character the movement target: it first disables every pet button and clears all
    /// flags, then sets the chosen flag and re-enables every other button. The chosen one stays
    /// non-interactable, so it cannot be picked again. Example: selection 2 sets dogSelected and
    /// enables the cat, pig and (if the avatar is shown) player buttons.
    /// </summary>
    public void ToggleMovementSelection(int _selection)
    {
        // The player button is left alone when the avatar is hidden, because ShowMovementButtons
        // keeps it inactive in that mode.
        if (DeadfallSaloon.GameTown.showAvatar)
        {
            PlayerButton.interactable = false;
        }
        DogButton.interactable = false;
        CatButton.interactable = false;
        PigButton.interactable = false;

        playerSelected = false;
        dogSelected = false;
        catSelected = false;
        pigSelected = false;

        // Selecting the player counts only with the avatar shown; otherwise selection 0, like any
        // value other than 1 to 3, leaves every flag false and every pet button disabled.
        if (_selection == 0 && DeadfallSaloon.GameTown.showAvatar)
        {
            playerSelected = true;
            CatButton.interactable = true;
            DogButton.interactable = true;
            PigButton.interactable = true;
        }
        if (_selection == 1)
        {
            catSelected = true;
            if (DeadfallSaloon.GameTown.showAvatar)
            {
                PlayerButton.interactable = true;
            }
            DogButton.interactable = true;
            PigButton.interactable = true;
        }
        if (_selection == 2)
        {
            dogSelected = true;
            if (DeadfallSaloon.GameTown.showAvatar)
            {
                PlayerButton.interactable = true;
            }
            CatButton.interactable = true;
            PigButton.interactable = true;
        }
        if (_selection == 3)
        {
            pigSelected = true;
            if (DeadfallSaloon.GameTown.showAvatar)
            {
                PlayerButton.interactable = true;
            }
            CatButton.interactable = true;
            DogButton.interactable = true;
        }
    }

    /// <summary>
    /// Only ever activates buttons. Once a pet button is shown, its activeSelf check skips it on
    /// later frames, so losing a pet does not hide it here. The player button appears alongside the
    /// first pet button when the avatar is shown, giving something to switch back to.
    /// </summary>
    public void ShowMovementButtons()
    {
        // Re-applied every frame so the player button stays hidden for as long as the avatar is
        // off.
        if (!DeadfallSaloon.GameTown.showAvatar)
        {
            PlayerButton.gameObject.SetActive(false);
        }
        if (!DogButton.gameObject.activeSelf && DeadfallSaloon.PlayerOwner.dogOwned)
        {
            if(DeadfallSaloon.GameTown.showAvatar)
            {
                PlayerButton.gameObject.SetActive(true);
            }            
            DogButton.gameObject.SetActive(true);
        }

        if (!CatButton.gameObject.activeSelf && DeadfallSaloon.PlayerOwner.catOwned)
        {
            if (DeadfallSaloon.GameTown.showAvatar)
            {
                PlayerButton.gameObject.SetActive(true);
            }
            CatButton.gameObject.SetActive(true);
        }

        if (!PigButton.gameObject.activeSelf && DeadfallSaloon.PlayerOwner.pigOwned)
        {
            if (DeadfallSaloon.GameTown.showAvatar)
            {
                PlayerButton.gameObject.SetActive(true);
            }
            PigButton.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Throttled work from Update; the labels it rewrites read values that may change every frame,
    /// so this spreads out the text rebuilds.
    /// </summary>
    void UpdateSlow()
    {
        PopulateInventoryStats();
        PopulateSaloonRatings();
    }
}
