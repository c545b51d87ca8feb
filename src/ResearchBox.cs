/*
 * Fills one research entry's UI from the Research component found on this box or its children. It
 * sets the portrait and bonus tooltip by family, adds status tags to the name, and fills the time,
 * bonus and price readouts. It then shows or hides the lock, rebinds the button to start this
 * research and decides whether the button can be clicked. After starting research, ResearchItem
 * asks the research window to repopulate every box and the current-research label, so each box
 * picks up whatever state StartResearch leaves behind. PopulateBox can run any number of times,
 * since it rewrites every field it touches.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using ModelShark;

public class ResearchBox : MonoBehaviour
{

    // KEY
    // Because Researches are the same as drinks, and now food, many are
    // Termed Drinks (and there are a few references) that the word Research
    // Could be in it's place.

    // -----

    public Image ResearchPortrait;
    /// <summary>
    /// Each LineIcon used below exposes a Label for the short value and a ToolTipAttached whose
    /// "BodyText" field holds the explanation.
    /// </summary>
    public TextMeshProUGUI ResearchName;

    public LineIcon ResearchTime;

    public LineIcon ResearchBonus;

    public LineIcon ResearchSellPrice;
    /// <summary>
    /// Must carry a TooltipTrigger, because PopulateBox calls SetText on
    /// GetComponent&lt;TooltipTrigger&gt;() without checking for null.
    /// </summary>
    public Image LockImage;
    public Button ResearchButton;

    public void PopulateBox()
    {

        // Inserted Into Each Box On Population
        Research _Research;
        // GetComponentInChildren checks this GameObject first, then its children, and returns the
        // first Research it finds; if there is none, _Research is null and the switch below
        // throws.
        _Research = (GetComponentInChildren<Research>());

        //Sets Portrait Depending On Drinks Type
        switch (_Research.researchFamily)
        {

            case ResearchFamily.Alcohol:

                // Drink families map to DrinkPortraits in case order (Alcohol 0, Whiskey 1,
                // Bourbon 2, Gin 3, Beer 4, Wine 5, Rum 6, Tequila 7), so the sprite array must be
                // ordered the same way; a family with no case here leaves the portrait and bonus
                // tooltip as they were.
                ResearchPortrait.sprite = (GameSprites.instance.DrinkPortraits[0]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Drink Rating</color> Increase From This Research");
                
                break;
            
            case ResearchFamily.Whiskey:

                ResearchPortrait.sprite = (GameSprites.instance.DrinkPortraits[1]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Drink Rating</color> Increase From This Research");

                break;
            
            case ResearchFamily.Bourbon:

                ResearchPortrait.sprite = (GameSprites.instance.DrinkPortraits[2]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Drink Rating</color> Increase From This Research");

                break;

            case ResearchFamily.Gin:

                ResearchPortrait.sprite = (GameSprites.instance.DrinkPortraits[3]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Drink Rating</color> Increase From This Research");

                break;

            case ResearchFamily.Beer:

                ResearchPortrait.sprite = (GameSprites.instance.DrinkPortraits[4]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Drink Rating</color> Increase From This Research");

                break;

            case ResearchFamily.Wine:

                ResearchPortrait.sprite = (GameSprites.instance.DrinkPortraits[5]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Drink Rating</color> Increase From This Research");

                break;

            case ResearchFamily.Rum:

                ResearchPortrait.sprite = (GameSprites.instance.DrinkPortraits[6]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Drink Rating</color> Increase From This Research");

                break;

            case ResearchFamily.Tequila:

                ResearchPortrait.sprite = (GameSprites.instance.DrinkPortraits[7]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Drink Rating</color> Increase From This Research");

                break;

            // Food
            case ResearchFamily.Game:

                // Food families map to FoodPortraits 0 to 4 (Game, Grain, LightMeat, HeavyMeat,
                // Dessert) and use the food-rating wording instead of the drink one.
                ResearchPortrait.sprite = (GameSprites.instance.FoodPortraits[0]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Food Rating</color> Increase From This Research");

                break;
            
            case ResearchFamily.Grain:

                ResearchPortrait.sprite = (GameSprites.instance.FoodPortraits[1]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Food Rating</color> Increase From This Research");

                break;
            
            case ResearchFamily.LightMeat:

                ResearchPortrait.sprite = (GameSprites.instance.FoodPortraits[2]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Food Rating</color> Increase From This Research");

                break;
            
            case ResearchFamily.HeavyMeat:

                ResearchPortrait.sprite = (GameSprites.instance.FoodPortraits[3]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Food Rating</color> Increase From This Research");

                break;
            
            case ResearchFamily.Dessert:

                ResearchPortrait.sprite = (GameSprites.instance.FoodPortraits[4]);
                ResearchBonus.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Saloon Food Rating</color> Increase From This Research");

                break;
            
        }        
            
        // Sets Name
        ResearchName.text = (_Research.GetResearchName());

        // Tags Name With Extra Information
        if(_Research.isReseaching) { ResearchName.text += " (<color=#79b0cf>" + _Research.researchTime + "</color>)"; }
        // The two tags are checked independently, so a research flagged both researching and
        // researched gets both suffixes appended.
        if(_Research.isReseached) { ResearchName.text += " (<color=#79b0cf>" + GameText.researched + "</color>)"; }

        // Updates Time LineIcon
        ResearchTime.Label.text = "(<color=#79b0cf>" + _Research.researchTime + "</color>)";
        // For a researched item, this overwrites the hours written just above with "--".
        if(_Research.isReseached) { ResearchTime.Label.text = "(<color=#79b0cf>--</color>)"; }
        // Shows the value from GetAttributeAmount(0, true) as a negative percentage next to the
        // hours text.
        ResearchTime.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Hours</color> Required For Research \n" + "• <color=#79b0cf>Abstraction</color> Attribute Reducing Time (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(0, true) + "%</color>)");

        // Updates Bonus LineIcon
        // Shows Either Food Rating or Drink Rating Depending On Family Type
        if(_Research.researchFamily == ResearchFamily.Game 
        || _Research.researchFamily == ResearchFamily.Grain 
        || _Research.researchFamily == ResearchFamily.LightMeat 
        || _Research.researchFamily == ResearchFamily.HeavyMeat
        || _Research.researchFamily == ResearchFamily.Dessert)
        {

            // The five families tested here are the same five food cases as in the switch; every
            // other family takes the drink branch, so Dessert reads GetSaloonRatingBonusFood while
            // Rum reads GetSaloonRatingBonusDrink.
            ResearchBonus.Label.text = "(<color=#79b0cf>+" + _Research.GetSaloonRatingBonusFood() + "</color>) ";
        
        } else {

            ResearchBonus.Label.text = "(<color=#79b0cf>+" + _Research.GetSaloonRatingBonusDrink() + "</color>) ";
        
        }

        // Set Price
        ResearchSellPrice.Label.text = "(<color=#79b0cf>$" + _Research.GetPrice().ToString("F2") + "</color>)";
        ResearchSellPrice.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Base Cost</color> (Not Accounting For Bonuses Or Price Increases/Decreases) This Can Be Sold For \n• Customers with high <color=#79b0cf>Wealth Ratings</color> will purchase more expensive <color=#79b0cf>food</color> and <color=#79b0cf>drinks</color> recipes after they have been researched");
        ResearchSellPrice.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Base Cost</color> (Not Accounting For Bonuses Or Price Increases/Decreases) This Can Be Sold For \n• Customers with a Wealth Rating of (<color=#79b0cf>" + _Research.GetWealthRating() + "</color>) or higher will puchase this recipe.");

        // Checks if unlocked
        if(_Research.locked || !_Research.CheckFamilyUnlocked()) {LockImage.gameObject.SetActive(true);} else { LockImage.gameObject.SetActive(false);};

        //Displays Tooltip With Building Requirement If Needed To Research
        if(!_Research.CheckFamilyUnlocked() && _Research.GetRequiredBuildingName() != "")
        {
            // The building message is used only when the family is not unlocked and a required
            // building name exists; otherwise, including a locked item whose family is unlocked,
            // the lock tooltip asks for previous tiers. The text is set even when LockImage is
            // hidden.
            LockImage.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Locked</color> • Building (<color=#79b0cf>" + _Research.GetRequiredBuildingName() + "</color>) Required In Town To Unlock This Research");
        } else {
            LockImage.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Locked</color> • Research Previous Tiers First");
        }
            
        
        // Resets On Click Events
        ResearchButton.onClick.RemoveAllListeners();

        //Sets On CLick Events
        ResearchButton.onClick.AddListener(() => ResearchItem(_Research));

        // Checks If Researched
        if(_Research.locked || _Research.isReseached || ResearchTree.instance.researchInProgress || !_Research.CheckFamilyUnlocked())
        {

            // The button is disabled if the item is locked, already researched, its family is not
            // unlocked, or any research is in progress in ResearchTree, so this UI cannot start a
            // second research while one is running.
            ResearchButton.interactable = false;
        
        } else {
            
            ResearchButton.interactable = true;
       
        }

    }

    /// <summary>
    /// Runs from the button listener bound in PopulateBox; listeners are cleared before each
    /// rebind, so one click triggers one call however often the box is repopulated.
    /// </summary>
    public void ResearchItem(Research _Research)
    {

        // Begins Research
        _Research.StartResearch();

        // Updates Boxes
        ScreenControllerGame.instance.ResearchWindow.UpdateResearchBoxes();

        // Populates Current Research Boxes
        ScreenControllerGame.instance.ResearchWindow.PopulateCurrentResearch();

        // Plays SFX
        UISounds.instance.PlayResearch();

    }

}
