/*
 * Runs the research window: a food/drink tab pair, one visible family panel at a time, and the
 * research boxes inside those panels. Open resets the sections, lands on the food tab with its
 * first family (Game), and fills the current-research label. Every subsection open first calls
 * ResetSubSections, which re-enables all family buttons, rewrites their tooltips, hides all panels
 * and hides buttons whose business is not built. It then disables the chosen button to mark it
 * selected, shows one panel and repopulates all thirteen ResearchBox arrays.
 * ResearchBox.ResearchItem calls back into UpdateResearchBoxes and PopulateCurrentResearch after
 * starting research.
 */
using System;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using System.Linq;
using ModelShark;


public class ResearchScreen : MonoBehaviour
{

    [Header ("Labels")]
    public TextMeshProUGUI SectionLabel;

    [Header ("Main")]
    public GameObject FoodResearchSection;
    /// <summary>
    /// Roots of the two tabs; ResetSections hides both, and OpenFood or OpenDrink shows exactly
    /// one.
    /// </summary>
    public GameObject DrinkResearchSection;

    [Header ("Food")]
    public GameObject FoodRaw;
    public GameObject FoodGrains;
    public GameObject FoodLightMeats;
    public GameObject FoodHeavyMeats;
    /// <summary>
    /// Food family panels; after OpenFoodSubsection runs with a handled index, only the chosen one
    /// is active.
    /// </summary>
    public GameObject FoodDesserts;

    [Header ("Drink")]
    public GameObject DrinksRotgut;
    public GameObject DrinksBourbon;
    public GameObject DrinksWhiskey;
    public GameObject DrinksGin;
    public GameObject DrinksBeer;
    public GameObject DrinksWine;
    public GameObject DrinksRum;
    /// <summary>
    /// Drink family panels; their field order differs from the button order, which
    /// OpenDrinkSubsection's switch defines (index 1 Whiskey, 2 Bourbon).
    /// </summary>
    public GameObject DrinksTequila;

    [Header ("Buttons")]
    public Button FoodToggleButton;
    public Button DrinkToggleButton;

    [Header ("Buttons")]
    public Button[] FoodButtons;
    public Button[] DrinkButtons;

    [Header ("Current Research")]
    public Image CurrentPortrait;
    public TextMeshProUGUI CurrentLabel;


    /// <summary>
    /// Opening always resets to the food tab on its Game panel, whatever tab was showing before.
    /// </summary>
    public void Open()
    {

        // Shut Down
        ResetSections();

        // Open Food
        OpenFood();

        // Populates Current Research
        PopulateCurrentResearch();

    }

    /// <summary>
    /// Hides both tabs only; the family panels inside keep their state until ResetSubSections runs.
    /// </summary>
    public void ResetSections()
    {

        // Turns Off
        FoodResearchSection.gameObject.SetActive(false);
        DrinkResearchSection.gameObject.SetActive(false);

    }

    public void ResetSubSections()
    {

        // Resets Sub Section Buttons
        for(int i = 0; i < FoodButtons.Length; i ++)
        {

            // Every button is re-enabled here before the building checks below hide some, so a
            // button hidden earlier reappears once its business is built and any subsection is
            // opened again.
            FoodButtons[i].gameObject.SetActive(true);
            FoodButtons[i].interactable = true;

        }

        // Resets Sub Section Buttons
        for(int i = 0; i < DrinkButtons.Length; i ++)
        {

            DrinkButtons[i].gameObject.SetActive(true);
            DrinkButtons[i].interactable = true;
        }

        // TurnsSubsecitons OFf
        FoodRaw.gameObject.SetActive(false);
        FoodGrains.gameObject.SetActive(false);
        FoodLightMeats.gameObject.SetActive(false);
        FoodHeavyMeats.gameObject.SetActive(false);
        FoodDesserts.gameObject.SetActive(false);        

        // Turns SubSections OFF
        DrinksRotgut.gameObject.SetActive(false);
        DrinksWhiskey.gameObject.SetActive(false);
        DrinksGin.gameObject.SetActive(false);
        DrinksBeer.gameObject.SetActive(false);
        DrinksWine.gameObject.SetActive(false);
        DrinksTequila.gameObject.SetActive(false);
        DrinksRum.gameObject.SetActive(false);
        DrinksBourbon.gameObject.SetActive(false);

        // Sets Buttons Required Building Strings
        DrinkButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Crude Liquor</color>\n• Unlocked With <color=#79b0cf>Trapper</color>");
        DrinkButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Whiskey</color>\n• Unlocked With <color=#79b0cf>General Store</color>");
        DrinkButtons[2].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Bourbon</color>\n• Unlocked With <color=#79b0cf>Distillery</color>");
        DrinkButtons[3].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Gin</color>\n• Unlocked With <color=#79b0cf>Distillery</color>");
        DrinkButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Beer</color>\n• Unlocked With <color=#79b0cf>Brewery</color>");
        DrinkButtons[5].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Wine</color>\n• Unlocked With <color=#79b0cf>Winery</color>");
        DrinkButtons[6].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Rum</color>\n• Unlocked With <color=#79b0cf>Trainstation</color>");
        DrinkButtons[7].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Tequila</color>\n• Unlocked With <color=#79b0cf>Trainstation</color>");

        // Sets Button Required Building Strings
        FoodButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Game</color>\n• Unlocked With <color=#79b0cf>Trapper</color>");
        FoodButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Grains</color>\n• Unlocked With <color=#79b0cf>Bakery</color>");
        FoodButtons[2].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Light Meat</color>\n• Unlocked With <color=#79b0cf>Butcher</color>");
        FoodButtons[3].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Heavy Meat</color>\n• Unlocked With <color=#79b0cf>Butcher</color>");
        FoodButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Desserts</color>\n• Unlocked With <color=#79b0cf>Bakery</color>");

        // Checks If Research Is Available At Game Open         
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 200) == 0){DrinkButtons[0].gameObject.SetActive(false);}  // Trapper
        // Each check counts entries in Lists.BusinessesBuilt with the given businessNumber; a
        // count of zero hides that family button, and any count above zero leaves it visible.
        // Several families share a number, such as DrinkButtons 6 and 7.
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 2) == 0){DrinkButtons[1].gameObject.SetActive(false);} // General Store
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 22) == 0){DrinkButtons[2].gameObject.SetActive(false);} // Distillerey
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 22) == 0){DrinkButtons[3].gameObject.SetActive(false);} // Distillery
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 13) == 0){DrinkButtons[4].gameObject.SetActive(false);} // Brewery
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 35) == 0){DrinkButtons[5].gameObject.SetActive(false);} // Winery
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 42) == 0){DrinkButtons[6].gameObject.SetActive(false);} // Trainstation
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 42) == 0){DrinkButtons[7].gameObject.SetActive(false);} // Trainstation
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 200) == 0){FoodButtons[0].gameObject.SetActive(false);} // Trapper

        // The food checks also share numbers: one value gates buttons 1 and 4 and another gates
        // buttons 2 and 3, so those pairs always appear and disappear together.
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 4) == 0){FoodButtons[1].gameObject.SetActive(false);} // Bakery
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 0) == 0){FoodButtons[2].gameObject.SetActive(false);} // Butcher
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 0) == 0){FoodButtons[3].gameObject.SetActive(false);} // Butcher
        if(Lists.BusinessesBuilt.Count(element => element.businessNumber == 4) == 0){FoodButtons[4].gameObject.SetActive(false);} // Bakery

    }

    /// <summary>
    /// Writes the "none" text first. Any result of ResearchTree.instance.GetCurrentResearch is not
    /// read here, so this method itself only sets that default.
    /// </summary>
    public void PopulateCurrentResearch()
    {

        // Clears
        CurrentLabel.text = GameText.researching + " (<color=#79b0cf>" + GameText.none + "</color>) ";

        // Gets Current Research
        ResearchTree.instance.GetCurrentResearch();
       
    }

    /// <summary>
    /// The disabled toggle marks the active tab. Opening it also clears newFoodResearchAvailable,
    /// so the alert ends as soon as the tab is viewed, even if no box is clicked.
    /// </summary>
    public void OpenFood()
    {

        // Buttons
        FoodToggleButton.interactable = false;
        DrinkToggleButton.interactable = true;

        // Turn Off Sections
        ResetSections();

        // Turn On Section
        FoodResearchSection.gameObject.SetActive(true);

        // Open Food0 as Default
        OpenFoodSubsection(0);  // 0 is Raw Food

        // Turns Off Alert
        DeadfallSaloon.GameTown.newFoodResearchAvailable = false;

    }

    /// <summary>
    /// Mirrors OpenFood for drinks: it lands on index 0 (Crude) and clears
    /// newDrinkResearchAvailable.
    /// </summary>
    public void OpenDrink()
    {

        // Buttons
        FoodToggleButton.interactable = true;
        DrinkToggleButton.interactable = false;

        // Turn Off Sections
        ResetSections();

        // Turn On Section
        DrinkResearchSection.gameObject.SetActive(true);

        // Open Rotgut as Default
        OpenDrinkSubsection(0);  //0 is Rotgut

        // Turns Off Alert
        DeadfallSaloon.GameTown.newDrinkResearchAvailable = false;

    }

    /// <summary>
    /// An index outside FoodButtons throws before the switch runs. An index inside the array but
    /// without a case leaves every food panel hidden and SectionLabel unchanged, yet the boxes are
    /// still refreshed.
    /// </summary>
    public void OpenFoodSubsection(int _input)
    {

        // Sets Buttons For Section
        ResetSubSections();

        // Active Button
        FoodButtons[_input].interactable = false;

        // Set Section
        switch(_input)
        {

            case 0:

                // Case numbers must match FoodButtons order, since the button at the same index is
                // the one disabled above.
                SectionLabel.text = GameText.game;
                FoodRaw.gameObject.SetActive(true);

                break;

            case 1:

                SectionLabel.text = GameText.grain;
                FoodGrains.gameObject.SetActive(true);

                break;

            case 2:

                SectionLabel.text = GameText.lightMeat;
                FoodLightMeats.gameObject.SetActive(true);

                break;

            case 3:

                SectionLabel.text = GameText.heavyMeat;
                FoodHeavyMeats.gameObject.SetActive(true);

                break;

            case 4:

                SectionLabel.text = GameText.dessert;
                FoodDesserts.gameObject.SetActive(true);

                break;

        }

        // Update Boxes
        UpdateResearchBoxes();

    }

    /// <summary>
    /// For example, OpenDrinkSubsection(2) disables DrinkButtons[2], sets the label to
    /// GameText.bourbon and shows only DrinksBourbon.
    /// </summary>
    public void OpenDrinkSubsection(int _input)
    {

        // Sets Buttons For Section
        ResetSubSections();

        // Active Button
        DrinkButtons[_input].interactable = false;

        // Set Section
        switch(_input)
        {

            case 0:

                SectionLabel.text = GameText.crude;
                DrinksRotgut.gameObject.SetActive(true);

                break;

            case 1:

                SectionLabel.text = GameText.whiskey;
                DrinksWhiskey.gameObject.SetActive(true);

                break;

            case 2:

                SectionLabel.text = GameText.bourbon;
                DrinksBourbon.gameObject.SetActive(true);

                break;

            case 3:

                SectionLabel.text = GameText.gin;
                DrinksGin.gameObject.SetActive(true);

                break;

            case 4:

                SectionLabel.text = GameText.beer;
                DrinksBeer.gameObject.SetActive(true);

                break;

            case 5:

                SectionLabel.text = GameText.wine;
                DrinksWine.gameObject.SetActive(true);

                break;

            case 6:

                SectionLabel.text = GameText.rum;
                DrinksRum.gameObject.SetActive(true);

                break;

            case 7:

                SectionLabel.text = GameText.tequila;
                DrinksTequila.gameObject.SetActive(true);

                break;

        }

        // Update Boxes
        UpdateResearchBoxes();

    }

    /// <summary>
    /// Refreshes all thirteen box arrays, not just the visible panel, so hidden panels are current
    /// when opened. Each PopulateBox reads ResearchTree.instance.researchInProgress, so after
    /// research starts every box's button state is recomputed.
    /// </summary>
    public void UpdateResearchBoxes()
    {
         
        UpdateIndividualBox(ResearchTree.instance.FoodResearchGame);

        UpdateIndividualBox(ResearchTree.instance.FoodResearchGrains);

        UpdateIndividualBox(ResearchTree.instance.FoodResearchLightMeats);

        UpdateIndividualBox(ResearchTree.instance.FoodResearchHeavyMeats);

        UpdateIndividualBox(ResearchTree.instance.FoodResearchDessert);

        UpdateIndividualBox(ResearchTree.instance.DrinkResearchRotgut);

        UpdateIndividualBox(ResearchTree.instance.DrinkResearchWhiskey);

        UpdateIndividualBox(ResearchTree.instance.DrinkResearchBourbon);

        UpdateIndividualBox(ResearchTree.instance.DrinkResearchGin);

        UpdateIndividualBox(ResearchTree.instance.DrinkResearchBeer);

        UpdateIndividualBox(ResearchTree.instance.DrinkResearchWine);

        UpdateIndividualBox(ResearchTree.instance.DrinkResearchRum);

        UpdateIndividualBox(ResearchTree.instance.DrinkResearchTequila);

    }

    public void UpdateIndividualBox(ResearchBox[] _Array)
    {

        // Each element must be non-null, because PopulateBox is called on it directly; an empty
        // array does nothing.
        for(int i = 0; i < _Array.Length; i ++)
        {

            _Array[i].PopulateBox();

        }

    }

}
