/*
 * Fills a character detail panel from one NonPlayerCharacter and turns the player's chosen
 * interaction into an event. Open stores the character, writes the portrait, labels, wealth and
 * status icons and the kick button, then calls ButtonStatus and PopulatePastInteractions.
 * ButtonStatus sets the interactable state and tooltip text of action buttons 0 to 12. Because
 * each SetText replaces the previous text, the tooltip blocks run in a fixed order and the last
 * matching block decides what the player reads. KickCustomer and ButtonClick act on the character
 * stored by the last Open, so Open must run first, and both close the panel and tooltips when
 * done. ButtonClick spends an action point and sets the character's cooldown, and ButtonStatus
 * reads that cooldown to lock every button the next time the panel opens.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using System.Collections.Generic;
using System.Linq;
using ModelShark;

/// <summary>
/// Unity component whose UI references are assigned in the Inspector. Its only runtime state is the
/// character passed to the most recent Open, and every label is rewritten on each Open rather than
/// updated live.
/// </summary>
public class CharacterPanel : MonoBehaviour
{
    /// <summary>
    /// Swapped on every Open for the medium portrait that CitizenSprites returns for the character.
    /// </summary>
    [Header("Portrait")]
    public Image Portrait;

    /// <summary>
    /// NameLabel holds the full name, with a staff suffix for hired characters. NoneLabel is shown
    /// only when the character has no past interactions. ActivityLabel shows the character's
    /// currentActivity string.
    /// </summary>
    [Header("Labels")]
    public TextMeshProUGUI NameLabel, NoneLabel, ActivityLabel;
    /// <summary>
    /// Each LineIcon exposes a Label text and a ToolTipAttached trigger, and Open writes both.
    /// OccupationLabel stays hidden unless the character owns a business or is staff.
    /// </summary>
    public LineIcon OpinionLabel, ComaptibilityLabel, OccupationLabel, InteractionLabel, SuspicionLabel;
    /// <summary>
    /// Open makes this button interactable only for a character who is in the saloon, not already
    /// leaving, not hired and not a spouse. Its tooltip explains the state it is in.
    /// </summary>
    public Button KickButton;

    /// <summary>
    /// Used from index 0 upward. Open shows the first GetWealthRating() icons, so the array must
    /// hold at least as many icons as the highest rating a character can have.
    /// </summary>
    [Header("Wealth")]
    public GameObject[] WealthIcons;

    /// <summary>
    /// Fixed slots used by Open: 0 alcohol, 1 food, 2 sex, 3 opium, 4 claim, 5 dirt, 6 can propose,
    /// 7 spouse, 8 gambling. The array therefore needs at least nine entries.
    /// </summary>
    [Header("Status")]
    public GameObject[] StatusIcons;

    /// <summary>
    /// Fixed slot order, going by the tooltip text: 0 Rob, 1 Duel, 2 Murder, 3 Investigate, 4 Sue,
    /// 5 Blackmail, 6 Befriend, 7 Regale, 8 Romance, 9 Propose, 10 Divorce, 11 Entice, 12 Frame.
    /// ButtonStatus indexes all thirteen, so the array needs at least that many.
    /// </summary>
    [Header("Buttons")]
    public Button[] ActionButtons;

    /// <summary>
    /// Parent object whose children PopulatePastInteractions destroys and rebuilds, one text label
    /// per past interaction.
    /// </summary>
    [Header("Other")]
    public GameObject PastInteractionsGrid;

    /// <summary>
    /// Set only by Open and read by KickCustomer and ButtonClick. It is null until the first Open,
    /// so those two methods depend on Open having run.
    /// </summary>
    private NonPlayerCharacter Character; //The character showing their data on the panel

    /// <summary>
    /// Reads every value from the character once. If the character's data changes while the panel
    /// is open, the panel shows the old values until Open is called again. The steps run in this
    /// order: kick button, name and occupation, opinion, compatibility, suspicion, availability,
    /// wealth, status icons, action buttons, past interactions.
    /// </summary>
    public void Open(NonPlayerCharacter _npc) //Populate data from NPC
    {
        Character = _npc;

        // The portrait comes from the CitizenSprites singleton, which must exist before the panel
        // opens.
        Portrait.sprite = CitizenSprites.instance.GetPortraitMedium(_npc);

        NameLabel.text = _npc.GetFullName();

        //Kick
        if (Character.inSaloon && !Character.isLeavingSaloon && !Character.isHired && !Character.isSpouse)
        {
            // Eligible branch. The tooltip shows GameData.decreaseKick, the same amount
            // KickCustomer passes to LowerOpinion, so the number the player reads matches the
            // penalty applied.
            KickButton.GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Remove From Saloon</color> " + "\n• Temporarily Remove From Saloon " + "\n• Losses (<color=#79b0cf>" + GameData.decreaseKick.ToString() + "</color>) Opinion" 
                );

            // For travellers the tooltip is rewritten without the opinion-loss line. The button
            // stays enabled, and KickCustomer still calls LowerOpinion for them.
            if (Character.isTraveller)
            {
                KickButton.GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Remove From Saloon</color> " + "\n• Temporarily Remove From Saloon"
                );
            }

            KickButton.interactable = true;
        }
        else
        {
            // Reached by characters outside the saloon, leaving, hired or married to the player.
            // All of them get a disabled button and this generic reason text.
            KickButton.GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Remove From Saloon</color> " + "\n• Temporarily Remove From Saloon " + "\n• Losses (<color=#79b0cf>" + GameData.decreaseKick.ToString() + "</color>) Opinion " + "\n• Character Either Not In Saloon Or Is Already Leaving"
                );

            KickButton.interactable = false;

            // Runs after the generic text, so a hired character sees the staff-specific reason
            // instead. A spouse who is otherwise eligible keeps the generic text above.
            if (Character.isHired)
            {
                KickButton.GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Remove From Saloon</color> " + "\n• Temporarily Remove From Saloon " + "\n• Losses (<color=#79b0cf>" + GameData.decreaseKick.ToString() + "</color>) Opinion " + "\n• Cannot Kick Staff Member From Saloon"
                );
            }
        }

        
        // Resets the name to the plain full name before the staff suffix is appended below.
        // Without the reset, reopening the panel for the same staff member could stack one suffix
        // per Open.
        NameLabel.text = _npc.GetFullName();

        // Hidden first, so the label stays hidden for a character who is neither a business owner
        // nor staff, even if the previous character showed it.
        OccupationLabel.gameObject.SetActive(false);

        if (_npc.isBusinessOwner) //Business Owner
        {
            OccupationLabel.gameObject.SetActive(true);
            OccupationLabel.Label.text = _npc.GetBusinessOwned();
            OccupationLabel.ToolTipAttached.SetText("BodyText", "Business Owned By This Person"); 
        }

        // Checked after the business-owner case. When a character is both, the staff occupation
        // and its tooltip overwrite the business text.
        if (_npc.isStaff) //Staff Occupation
        {
            OccupationLabel.gameObject.SetActive(true);
            OccupationLabel.Label.text = _npc.GetStaffOccupationLabel();
            OccupationLabel.ToolTipAttached.SetText("BodyText", "Staff Skill"); 
        }

        if (_npc.isHired)
        {
            // The suffix sits next to the name, for example a hired character reads as "Name
            // (staff text)".
            NameLabel.text += " (" + GameText.staff + ")";
        }

        // Shows the raw opinion and its label, for example an opinion of 45 gives "(45) (label)".
        // The blue colour tag wraps each value.
        OpinionLabel.Label.text = "(<color=#79b0cf>" + _npc.opinonOfPlayer.ToString() + "</color>) (<color=#79b0cf>" + _npc.GetOpinionLabel() + "</color>)";

        OpinionLabel.ToolTipAttached.SetText("BodyText", "Overall Opinion Of You " + "(<color=#79b0cf>" + _npc.GetOpinionLabel() + "</color>)");

        // Compatibility is shown as a percentage, for example 72 gives "(72%)".
        ComaptibilityLabel.Label.text = "(<color=#79b0cf>" + _npc.compatibilityWithPlayer.ToString() + "%</color>)";

        ComaptibilityLabel.ToolTipAttached.SetText("BodyText",
                "Compatibility In <color=#79b0cf>Marriage</color> " + _npc.GetCompatibilityDescription() + _npc.GenerateMarriageStatTooltip());

        // Same threshold that ButtonStatus uses to disable Romance and Propose. An opinion of -60
        // adds the warning line and -59 does not.
        if(_npc.opinonOfPlayer <= -60)
        {
            ComaptibilityLabel.ToolTipAttached.SetText("BodyText",
                "Compatibility In <color=#79b0cf>Marriage</color> " + _npc.GetCompatibilityDescription() + _npc.GenerateMarriageStatTooltip() + " " + "\n\n" +"• Cannot <color=#79b0cf>Propose</color> To Or <color=#79b0cf>Romance</color> A <color=#79b0cf>Nemesis</color> Or <color=#79b0cf>Unfriendly</color> Character"
                );
        }

        // Shows the town's suspicion toward this character, not the player's own suspicion that
        // the Frame button checks.
        SuspicionLabel.Label.text = "(<color=#79b0cf>" + _npc.suspicion.ToString() + "</color>)";

        SuspicionLabel.ToolTipAttached.SetText("BodyText",
            "Town <color=#79b0cf>Suspicion</color> Toward This Character " + "\n" + "• Character will be run out of town or arrested if suspicion becomes too high." 
            );

        //Availability
        if(_npc.interactionCooldown > 0)
        {
            // A positive cooldown is shown in red hours, for example 3 gives "(3 Hours)". Zero or
            // a negative value shows the available text in blue.
            InteractionLabel.Label.text = "(<color=#FF6464>" + _npc.interactionCooldown.ToString() + " Hours</color>)";
        }
        else
        {
            InteractionLabel.Label.text = "(<color=#79b0cf>" + GameText.available + "</color>)";
        }

        // The tooltip text is the same whether or not a cooldown is running.
        InteractionLabel.ToolTipAttached.SetText("BodyText", GameText.interactionAvailable);

        // Copied as-is, so an empty activity string leaves the label blank.
        ActivityLabel.text = _npc.currentActivity;

        //Assemble Variables
        string DrinkLabels = "";
        // Stays empty when no drink is selected, so the wealth tooltip simply leaves out the drink
        // line. The price is formatted with two decimals, for example 1.5 gives "$1.50", followed
        // by GetBooze in plain brackets.
        if (_npc.DrinkSelected != null)
        {
            DrinkLabels = "\n• <color=#79b0cf>" + _npc.DrinkSelected.recipeName + "</color> "
                       + "(<color=#79b0cf>$" + _npc.DrinkSelected.GetPrice().ToString("F2") + "</color>) " + "(" + _npc.GetBooze() + ")";
        }

        string FoodLabels = "";
        // Same pattern as the drink line. A null FoodSelected leaves FoodLabels empty and adds
        // nothing to the tooltip.
        if (_npc.FoodSelected != null)
        {
            FoodLabels = "\n• <color=#79b0cf>" + _npc.FoodSelected.recipeName + "</color> "
                       + "(<color=#79b0cf>$" + _npc.FoodSelected.GetPrice().ToString("F2") + "</color>) " + "(" + _npc.GetFood() + ")";
        }
     
        // All icons are turned off first, so a character with a lower rating than the previously
        // opened one does not keep leftover icons lit.
        for (int i = 0; i < WealthIcons.Length; i++) //Turn off all Wealth Icons
        {
            WealthIcons[i].gameObject.SetActive(false);
        }
        // Turns on icons 0 to rating minus one. For example, a rating of 3 with five icons lights
        // icons 0 to 2 and leaves 3 and 4 off. A rating of 0 lights none.
        for (int i = 0; i < _npc.GetWealthRating(); i++) //Turn On Correct Number Of Wealth Icons
        {
            WealthIcons[i].gameObject.SetActive(true);
        }
        
        // Only the visible icons get the tooltip. Each one carries the same text, with the drink
        // and food lines built above appended.
        for (int i = 0; i < _npc.GetWealthRating(); i++) //Tooltips
        {
            WealthIcons[i].GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Wealth Rating</color> " + "\n• Customers with higher wealth will purchase more expensive <color=#79b0cf>food</color> and <color=#79b0cf>drinks</color> (if they have been <color=#79b0cf>researched</color>)" + DrinkLabels + FoodLabels);
        }

        //STATUS iCONS
        //Alcohol
        if (_npc.isAlcoholAddict)
        {
            // Each flag sets its slot explicitly on or off on every Open, so no icon state carries
            // over from the previous character.
            StatusIcons[0].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[0].gameObject.SetActive(false);
        }

        //Food
        if (_npc.isFoodAddict)
        {
            StatusIcons[1].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[1].gameObject.SetActive(false);
        }

        //Sex
        if (_npc.isSexAddict)
        {
            StatusIcons[2].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[2].gameObject.SetActive(false);
        }

        //Opium
        if (_npc.isOpiumAddict)
        {
            StatusIcons[3].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[3].gameObject.SetActive(false);
        }

        //Gambling
        if (_npc.isGamblingAddict)
        {
            // Gambling uses slot 8 rather than the next free slot, so the array index, not the
            // order of these checks, decides which icon represents it.
            StatusIcons[8].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[8].gameObject.SetActive(false);
        }

        //Claim
        if (_npc.hasClaim)
        {
            StatusIcons[4].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[4].gameObject.SetActive(false);
        }

        //Dirt
        if (_npc.hasDirt)
        {
            StatusIcons[5].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[5].gameObject.SetActive(false);
        }

        //Can Propose
        if (_npc.canPropose && DeadfallSaloon.PlayerOwner.GetSpouse() == null)
        {
            // The propose icon also requires that the player has no spouse, which matches the
            // extra spouse check on the Propose button in ButtonStatus.
            StatusIcons[6].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[6].gameObject.SetActive(false);
        }

        //Is Spouse
        if (_npc.isSpouse)
        {
            StatusIcons[7].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[7].gameObject.SetActive(false);
        }

        // Tooltip texts for all nine slots are fixed and are set whether or not the icon is
        // visible.
        StatusIcons[0].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Alcohol</color>");
        StatusIcons[1].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Food</color>");
        StatusIcons[2].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Sex</color>");
        StatusIcons[3].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Opium</color>");
        StatusIcons[8].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Gambling</color>");
        StatusIcons[4].GetComponent<TooltipTrigger>().SetText("BodyText", "Claim On This Individual (Required For <color=#79b0cf>Sue</color> And <color=#79b0cf>Duel</color>)");
        StatusIcons[5].GetComponent<TooltipTrigger>().SetText("BodyText", "Dirt On This Individual (Required For <color=#79b0cf>Blackmail</color>)");
        StatusIcons[6].GetComponent<TooltipTrigger>().SetText("BodyText", "Can Propose Marriage (Required For <color=#79b0cf>Marriage Proposal</color>)");
        StatusIcons[7].GetComponent<TooltipTrigger>().SetText("BodyText", "Spouse (<color=#79b0cf>Divorce</color> Available)");

        // Runs after the labels are filled. It takes the character directly rather than reading
        // the stored field.
        ButtonStatus(_npc); //Check Button Status

        // The list is rebuilt on every Open, so interactions added since the last opening appear.
        PopulatePastInteractions(_npc); //Generate Past Interactions List
    }

    /// <summary>
    /// Fills the grid with one centred label per string in the character's PastInteractions, in
    /// list order. An empty list leaves the grid empty and shows NoneLabel.
    /// </summary>
    public void PopulatePastInteractions(NonPlayerCharacter _npc)
    {
        // Shown by default with the localised none text. It is hidden just below whenever at least
        // one interaction exists.
        NoneLabel.gameObject.SetActive(true);
        NoneLabel.text = GameText.none;

        if(_npc.PastInteractions.Count != 0)
        {
            NoneLabel.gameObject.SetActive(false);
        }

        //Clear the Grid Layout
        for (int i = 0; i < PastInteractionsGrid.transform.childCount; i++)
        {
            // Unity's Destroy takes effect at the end of the frame, so childCount and the child
            // indices stay fixed while this loop runs and every old child gets queued for removal.
            Destroy(PastInteractionsGrid.transform.GetChild(i).gameObject);
        }

        foreach (string character in _npc.PastInteractions) //Loop past interacions, add each event to display to player
        {
            // The prefab is loaded by name from a Resources folder for each entry and must carry a
            // TextMeshProUGUI component, or the text assignment below fails.
            GameObject go = Instantiate(Resources.Load("UI-Label-Center")) as GameObject;
            // Passing false keeps the prefab's local transform values rather than its world
            // position, so the grid's layout places each new label.
            go.transform.SetParent(PastInteractionsGrid.transform, false);
            // Zeroes the local position so the label starts at the parent's origin before layout
            // moves it.
            go.transform.localPosition = Vector3.zero;
            // Each string is shown verbatim as one row.
            go.GetComponent<TextMeshProUGUI>().text = character;
        }
    }

    /// <summary>
    /// Acts on the character stored by Open. The order is: lower opinion, start the exit, free the
    /// seat node, then close the panel with unpause and hide the tooltips.
    /// </summary>
    public void KickCustomer()
    {
        // Applies the same decreaseKick amount the kick tooltip promised. This call also runs for
        // travellers, even though their tooltip leaves out the line.
        Character.LowerOpinion(GameData.decreaseKick);

        // Passes true and LeaveReason.KickedOut to ExitSaloon, which begins the character's exit
        // movement.
        Character.CharacterMove.ExitSaloon(true, LeaveReason.KickedOut);

        // Freeing the node marks the seat unoccupied and clears the reference, so another customer
        // can be assigned to it. The null check covers characters that hold no node.
        if(Character.CharacterMove.CustomerNodeAssigned != null)
        {
            Character.CharacterMove.CustomerNodeAssigned.isOccupied = false;
            Character.CharacterMove.CustomerNodeAssigned = null;
        }

        // Uses the close-and-unpause variant, unlike ButtonClick, which calls the plain
        // CloseCharacterPanel.
        ScreenControllerGame.instance.CloseCharacterPanelUnpause();
        ScreenControllerGame.instance.CloseTooltips();
    }

    /// <summary>
    /// Works in phases. First it sets interactable per button from the character's and player's
    /// state. Then it writes base tooltips, then overrides them with specific reasons, then with
    /// action-point, cooldown, traveller and staff texts. A final loop locks every button when no
    /// action points remain or the character is on cooldown.
    /// </summary>
    public void ButtonStatus(NonPlayerCharacter _npc)
    {
        // Everything starts interactable so the rules below only need to switch buttons off for
        // their own conditions.
        foreach (Button button in ActionButtons)
        {
            button.interactable = true;
        }

        //ROB
        if (_npc.isHired || _npc.hasBeenRobbed || _npc.businessOwned == 33) //Disable buttons on staff || robbed || Sheriff
        {
            // Rob is blocked for staff, for a character already robbed, and for businessOwned 33,
            // the value the Rob tooltip below labels as Sheriff.
            ActionButtons[0].interactable = false;
        }
        else
        {
            ActionButtons[0].interactable = true;
        }

        //DUEL
        if (!_npc.hasClaim || _npc.isHired || DeadfallSaloon.PlayerOwner.WeaponEquipped == null || _npc.businessOwned == 33) //Disable buttons on staff or no firearm or claim or Sheriff
        {
            // Duel needs a claim and an equipped weapon. It is also blocked for staff and for the
            // value 33.
            ActionButtons[1].interactable = false;
        }
        else
        {
            ActionButtons[1].interactable = true;
        }

        //MURDER
        if (_npc.isHired || _npc.businessOwned == 33) //Disable buttons on staff or Sheriff
        {
            // Murder has no precondition beyond not being staff and not being 33.
            ActionButtons[2].interactable = false;
        }
        else
        {
            ActionButtons[2].interactable = true;
        }

        //INVESTIGATE
        if (_npc.isHired || _npc.hasDirt) //Disable buttons on staff || already have dirt
        {
            // Investigate is blocked once dirt exists, and Blackmail below needs that same dirt.
            // The two buttons are never both enabled for a non-staff character.
            ActionButtons[3].interactable = false;
        }
        else
        {
            ActionButtons[3].interactable = true;
        }

        //SUE
        if (!_npc.hasClaim || Lists.BusinessesBuilt.Count(element => element.businessNumber == 41) == 0) //Disable buttons on not claim or no courthouse
        {
            // Counts built businesses with businessNumber 41, which the Sue tooltip calls a
            // courthouse. A count of zero or no claim disables Sue. Staff are not excluded here.
            ActionButtons[4].interactable = false;
        }
        else
        {
            ActionButtons[4].interactable = true;
        }

        //BLACKMAIL
        if (_npc.isHired || !_npc.hasDirt) //Disable buttons on staff || no dirt
        {
            ActionButtons[5].interactable = false;
        }
        else
        {
            ActionButtons[5].interactable = true;
        }

        //BEFRIEND
        if (_npc.opinonOfPlayer >= 100 || _npc.opinonOfPlayer <= -80) //Disable on max opinion or enemy
        {
            // Befriend is disabled at 100 or above and at -80 or below. For example, 99 and -79
            // stay enabled.
            ActionButtons[6].interactable = false;
        }
        else
        {
            ActionButtons[6].interactable = true;
        }

        //SHARE STORY
        if (Lists.FameTales.Count == 0) //Disable buttons if no fame stories 
        {
            // Depends on the global FameTales list rather than on the character, so Regale is
            // disabled for every character until a tale exists.
            ActionButtons[7].interactable = false;
        }
        else
        {
            ActionButtons[7].interactable = true;
        }

        //ROMANCE
        if (_npc.canPropose || _npc.isSpouse || _npc.opinonOfPlayer <= -60) //Disable buttons if already romanced || Enemy
        {
            // Romance is blocked once it has succeeded (canPropose), for a spouse, or at opinion
            // -60 or lower.
            ActionButtons[8].interactable = false;
        }
        else
        {
            ActionButtons[8].interactable = true;
        }

        // Propose needs a successful romance, no existing spouse for the player, opinion above
        // -60, and a character who is not already the spouse and not 33. For example, canPropose
        // with opinion -60 stays disabled.
        if (!_npc.canPropose || _npc.isSpouse || DeadfallSaloon.PlayerOwner.GetSpouse() != null || _npc.opinonOfPlayer <= -60 || _npc.businessOwned == 33) //Disable buttons if not romanced || already spouse || Player already married || Enemy || Sheriff
        {
            ActionButtons[9].interactable = false;
        }
        else
        {
            ActionButtons[9].interactable = true;
        }

        if (!_npc.isSpouse) //Disable buttons if not spouse
        {
            // Divorce is enabled only for the player's current spouse.
            ActionButtons[10].interactable = false;
        }
        else
        {
            ActionButtons[10].interactable = true;
        }


        // Entice needs opinion of at least 60 and no existing addiction of any of the five kinds.
        // For example, 60 passes and 59 fails. Staff are excluded.
        if (_npc.isHired || _npc.isAlcoholAddict || _npc.isSexAddict || _npc.isOpiumAddict || _npc.isFoodAddict || _npc.isGamblingAddict || _npc.opinonOfPlayer < 60) //Disable ENTICE for staff or opinon under 60 or already addicted
        {
            ActionButtons[11].interactable = false;
        }
        else
        {
            ActionButtons[11].interactable = true;
        }

        //FRAME
        if (_npc.isHired || DeadfallSaloon.PlayerOwner.suspicion <= 0 || _npc.businessOwned == 33) //Disable buttons on staff, no suspicion on player || Sheriff
        {
            // Frame needs the player to have positive suspicion to transfer. Zero or negative
            // disables it, as do staff and the value 33.
            ActionButtons[12].interactable = false;
        }
        else
        {
            ActionButtons[12].interactable = true;
        }

        // Travellers who are not hired lose every button regardless of the rules above. Hired
        // travellers keep the individual rules.
        if (_npc.isTraveller && !_npc.isHired) //Dissallow all interactions
        {
            foreach (Button button in ActionButtons)
            {
                button.interactable = false;
            }
        }

        //Tooltips!
        ActionButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Rob</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseMedium).ToString() + "</color>)  " + "\n" + "• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n" + "• Success " + "(<color=#79b0cf>$" + (_npc.cash / 4f).ToString("F2") + "</color>) " + "\n" + "• Can Only Rob <color=#79b0cf>One Time</color> " + "\n" + "• Requires <color=#79b0cf>Action Point</color>");

        // These base texts are written for every character. The blocks below replace some of them,
        // and since each SetText overwrites the last, the final matching block is what the player
        // reads.
        ActionButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Duel</color> " + "• Initiates Event " + "\n• Legal Murder " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Action Point</color>");

        // Murder previews suspicionIncreaseLarge, while Rob uses suspicionIncreaseMedium. Both go
        // through CalculateFinalSuspicionAmount, so the shown number is the player's computed
        // amount, not the raw constant.
        ActionButtons[2].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Murder</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseLarge).ToString() + "</color>) " + "\n• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n• Requires <color=#79b0cf>Action Point</color>");

        ActionButtons[3].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Investigate</color> " + "• Initiates Event " + "\n• Success Produces <color=#79b0cf>Dirt</color> Which Can Be Used For <color=#79b0cf>Blackmail</color> " + "\n• Requires <color=#79b0cf>Action Point</color>");

        ActionButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Sue</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Courthouse</color> " + "\n• Requires <color=#79b0cf>Action Point</color>");

        ActionButtons[5].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Blackmail</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Dirt</color> From Successful <color=#79b0cf>Investigation</color> " + "\n• Requires <color=#79b0cf>Action Point</color>");

        // The shown gain is GameData.increaseBefriend as written, with no per-character
        // adjustment.
        ActionButtons[6].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Befriend</color> " + "• Initiates Event " + "\n• Success Raises <color=#79b0cf>Opinion</color> By (<color=#79b0cf>+" + GameData.increaseBefriend.ToString() + "</color>) " + "\n• Requires <color=#79b0cf>Action Point</color>");

        ActionButtons[7].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Regale</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Famous Story</color> " + "\n• Requires <color=#79b0cf>Action Point</color>");

        ActionButtons[8].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Romance</color> " + "• Initiates Event " + "\n• Success Decreases <color=#79b0cf>Stress</color> By (<color=#79b0cf>-" + GameData.stressDecreaseRomance.ToString() + "</color>) And Unlocks <color=#79b0cf>Propose</color> " + "\n• Requires <color=#79b0cf>Action Point</color>");

        ActionButtons[9].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Propose</color> " + "• Initiates Event " + "\n• Requires Successful <color=#79b0cf>Romance</color> " + "\n• Will Result In <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color>");

        ActionButtons[10].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Divorce</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color>");

        ActionButtons[11].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Entice</color> " + "• Initiates Event " + "\n• Requires Opinion (<color=#79b0cf>60</color>) Or Higher " + "\n• Success Will Create An <color=#79b0cf>Addiction</color> (Will Frequent Saloon More Often) " + "\n• Requires <color=#79b0cf>Action Point</color>");

        // The transfer amount comes from the player's GetSuspicionTransferAmount, so it changes
        // with the player, not with the character.
        ActionButtons[12].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Frame</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Suspicion</color> " + "\n• Success Will Transfer (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount().ToString() + "</color>) Town <color=#79b0cf>Suspicion</color> From Player Character To Townsperson "
           + "\n• Amount Determined By Sneakiness Attribute " + "\n• Requires <color=#79b0cf>Action Point</color>");
       
        //Disable Labels
        if (_npc.hasBeenRobbed)
        {
            // Shows cash divided by 4 as a float with two decimals, for example cash 10 gives
            // "$2.50". The one-time line is replaced by the already-robbed reason.
            ActionButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Rob</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseMedium).ToString() + "</color>) " + "\n" + "• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n" + "• Success " + "(<color=#79b0cf>$" + (_npc.cash / 4f).ToString("F2") + "</color>) " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Has Already Been <color=#FF6464>Robbed</color>");
        }

        // Runs after the robbed check, so when both apply the Sheriff text is what remains.
        if (_npc.businessOwned == 33)
        {
            ActionButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Rob</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseMedium).ToString() + "</color>) " + "\n" + "• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n" + "• Success " + "(<color=#79b0cf>$" + (_npc.cash / 4f).ToString("F2") + "</color>) " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Cannot Rob <color=#FF6464>Sheriff</color>");
        }

        if (!_npc.hasClaim)
        {
            ActionButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Duel</color> " + "• Initiates Event " + "\n• Legal Murder " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• No <color=#FF6464>Claim</color> Against Character");
        }

        // Duel reasons run in this order: no claim, then 33, then no weapon. A character of 33
        // without a claim shows the Sheriff text, and any missing weapon overrides both.
        if (_npc.businessOwned == 33)
        {
            ActionButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Duel</color> " + "• Initiates Event " + "\n• Legal Murder " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Cannot Duel <color=#FF6464>Sheriff</color>");
        }

        if (DeadfallSaloon.PlayerOwner.WeaponEquipped == null)
        {
            ActionButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Duel</color> " + "• Initiates Event " + "\n• Legal Murder " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• <color=#FF6464>Firearm</color> Required");
        }

        // Only the value 33 gets a Murder override. Staff are handled by the later staff block.
        if (_npc.businessOwned == 33)
        {
            ActionButtons[2].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Murder</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseLarge).ToString() + "</color>) " + "\n• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n• Cannot Murder <color=#FF6464>Sheriff</color>");
        }

        // Tells the player why Investigate is off once dirt already exists.
        if (_npc.hasDirt)
        {
            ActionButtons[3].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Investigate</color> " + "• Initiates Event " + "\n• Success Produces <color=#79b0cf>Dirt</color> Which Can Be Used For <color=#79b0cf>Blackmail</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Already Have <color=#FF6464>Dirt</color> On This Character");
        }

        if (!_npc.hasClaim)
        {
            ActionButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Sue</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Courthouse</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• No <color=#FF6464>Claim</color> Against Character");
        }

        // Checked after the claim reason, so when both the claim and the courthouse are missing
        // the courthouse text is shown.
        if (Lists.BusinessesBuilt.Count(element => element.businessNumber == 41) == 0)
        {
            ActionButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Sue</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Courthouse</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• No <color=#FF6464>Courthouse</color> Built");
        }

        // Blackmail's reason when investigation has not yet produced dirt.
        if (!_npc.hasDirt)
        {
            ActionButtons[5].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Blackmail</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Dirt</color> From Successful <color=#79b0cf>Investigation</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• No <color=#FF6464>Dirt</color> On Character");
        }

        // Opinion 100 or more and -80 or less are exclusive, so at most one Befriend reason
        // applies.
        if (_npc.opinonOfPlayer >= 100)
        {
            ActionButtons[6].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Befriend</color> " + "• Initiates Event " + "\n• Success Raises <color=#79b0cf>Opinion</color> By (<color=#79b0cf>+" + GameData.increaseBefriend.ToString() + "</color>) " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Maximum <color=#FF6464>Opinion</color>");
        }

        if (_npc.opinonOfPlayer <= -80)
        {
            ActionButtons[6].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Befriend</color> " + "• Initiates Event " + "\n• Success Raises <color=#79b0cf>Opinion</color> By (<color=#79b0cf>+" + GameData.increaseBefriend.ToString() + "</color>) " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Cannot Befriend A <color=#FF6464>Nemesis</color> Character");
        }

        // The same global check that disabled Regale above.
        if (Lists.FameTales.Count == 0)
        {
            ActionButtons[7].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Regale</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Famous Story</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• No <color=#FF6464>Fame</color> Stories");
        }


        // canPropose or spouse both mean a romance already succeeded. An opinion of -60 or lower,
        // checked next, replaces this text.
        if (_npc.isSpouse || _npc.canPropose)
        {
            ActionButtons[8].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Romance</color> " + "• Initiates Event" + "\n • Success Decreases <color=#79b0cf>Stress</color> By (<color=#79b0cf>-" + GameData.stressDecreaseRomance.ToString() + "</color>) And Unlocks <color=#79b0cf>Propose</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• <color=#FF6464>Romance</color> Successful");
        }
        if (_npc.opinonOfPlayer <= -60)
        {
            ActionButtons[8].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Romance</color> " + "• Initiates Event" + "\n • Success Decreases <color=#79b0cf>Stress</color> By (<color=#79b0cf>-" + GameData.stressDecreaseRomance.ToString() + "</color>) And Unlocks <color=#79b0cf>Propose</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Cannot Romance A <color=#FF6464>Nemesis</color> Or <color=#FF6464>Unfriendly</color> Character");
        }

        // Shows "already married" when the player has a spouse other than this character, and
        // "married to this character" when it is this one. Neither applies when the player is
        // single.
        if (!_npc.isSpouse && DeadfallSaloon.PlayerOwner.GetSpouse() != null) 
        {
            ActionButtons[9].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Propose</color> " + "• Initiates Event " + "\n• Requires Successful <color=#79b0cf>Romance</color> " + "\n• Will Result In <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Already <color=#FF6464>Married</color>");
        }
        else if (_npc.isSpouse)
        {
            ActionButtons[9].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Propose</color> " + "• Initiates Event " + "\n• Requires Successful <color=#79b0cf>Romance</color> " + "\n• Will Result In <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• <color=#FF6464>Married</color> To This Character");
        }

        // Low opinion replaces the marriage texts above, and the 33 check below in turn replaces
        // this one.
        if (_npc.opinonOfPlayer <= -60)
        {
            ActionButtons[9].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Romance</color> " + "• Initiates Event" + "\n • Success Decreases <color=#79b0cf>Stress</color> By (<color=#79b0cf>-" + GameData.stressDecreaseRomance.ToString() + "</color>) And Unlocks <color=#79b0cf>Propose</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Cannot Propose To A <color=#FF6464>Nemesis</color> Or <color=#FF6464>Unfriendly</color> Character");
        }

        if(_npc.businessOwned == 33)
        {
            ActionButtons[9].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Romance</color> " + "• Initiates Event" + "\n • Success Decreases <color=#79b0cf>Stress</color> By (<color=#79b0cf>-" + GameData.stressDecreaseRomance.ToString() + "</color>) And Unlocks <color=#79b0cf>Propose</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Cannot Propose To <color=#FF6464>Sheriff</color>");
        }

        // Divorce's reason for anyone who is not the player's spouse.
        if (!_npc.isSpouse)
        {
            ActionButtons[10].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Divorce</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Not <color=#FF6464>Married</color> To This Character");
        }

        // Low opinion is written first. An existing addiction, checked next, replaces it when both
        // apply.
        if (_npc.opinonOfPlayer < 60)
        {
            ActionButtons[11].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Entice</color> " + "• Initiates Event " + "\n• Success Will Create An <color=#79b0cf>Addiction</color> (Will Frequent Saloon More Often) " + "\n• Requires Opinion (<color=#79b0cf>60</color>) Or Higher " + "\n• <color=#FF6464>Opinion</color> Too Low");
        }

        if (_npc.isAlcoholAddict || _npc.isSexAddict || _npc.isOpiumAddict || _npc.isFoodAddict || _npc.isGamblingAddict)
        {
            ActionButtons[11].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Entice</color> " + "• Initiates Event " + "\n• Success Will Create An <color=#79b0cf>Addiction</color> (Will Frequent Saloon More Often) " + "\n• Requires Opinion (<color=#79b0cf>60</color>) Or Higher " + "\n• Already Has An <color=#FF6464>Addiction</color>");
        }

        // Checks the same zero-or-less player suspicion that disabled Frame above.
        if (DeadfallSaloon.PlayerOwner.suspicion <= 0)
        {
            ActionButtons[12].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Frame</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Suspicion</color> " + "\n• Success Will Transfer (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount().ToString() + "</color>) Town <color=#79b0cf>Suspicion</color> From Player Character To Townsperson "
           + "\n• Amount Determined By Sneakiness Attribute " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• No Town <color=#FF6464>Suspicion</color>");
        }

        // Written after the no-suspicion text, so the value 33 takes precedence for Frame.
        if (_npc.businessOwned == 33)
        {
            ActionButtons[12].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Frame</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Suspicion</color> " + "\n• Success Will Transfer (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount().ToString() + "</color>) Town <color=#79b0cf>Suspicion</color> From Player Character To Townsperson "
           + "\n• Amount Determined By Sneakiness Attribute " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Cannot Frame <color=#FF6464>Sheriff</color>");
        }

        //Disable Labels if AP is used for day
        if (DeadfallSaloon.PlayerOwner.actionPoints == 0)
        {
            // When the player's actionPoints is 0, every tooltip 0 to 12 is rewritten with its
            // base text plus this line, which discards the specific reasons set above. This check
            // reads the actionPoints field, while the final lock loop calls
            // GetActionPointsRemaining().
            string lockText = "\n• Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>";

            ActionButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Rob</color> " + "• Initiates Event " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseMedium).ToString() + "</color>) " + "\n" + "• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n" + "• Success " + "(<color=#79b0cf>$" + (_npc.cash / 4f).ToString("F2") + "</color>) " +
                "• Can Only Rob <color=#79b0cf>One Time</color> " + "\n" + "• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Duel</color> " + "• Initiates Event " + "\n• Legal Murder " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[2].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Murder</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseLarge).ToString() + "</color>)  " + "\n• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[3].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Investigate</color> " + "• Initiates Event " + "\n• Success Produces <color=#79b0cf>Dirt</color> Which Can Be Used For <color=#79b0cf>Blackmail</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Sue</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Courthouse</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[5].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Blackmail</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Dirt</color> From Successful <color=#79b0cf>Investigation</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[6].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Befriend</color> " + "• Initiates Event " + "\n• Success <color=#79b0cf>Opinon</color> By (<color=#79b0cf>+" + GameData.increaseBefriend.ToString() + "</color>) " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[7].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Regale</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Famous Story</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[8].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Romance</color> " + "• Initiates Event " + "\n• Success Decreases <color=#79b0cf>Stress</color> By (<color=#79b0cf>-" + GameData.stressDecreaseRomance.ToString() + "</color>) And Unlocks <color=#79b0cf>Propose</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[9].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Propose</color> " + "• Initiates Event " + "\n• Requires Successful <color=#79b0cf>Romance</color> " + "\n• Will Result In <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[10].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Divorce</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[11].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Entice</color> " + "• Initiates Event " + "\n• Requires Opinion (<color=#79b0cf>60</color>) Or Higher " + "\n• Success Will Create An <color=#79b0cf>Addiction</color> (Will Frequent Saloon More Often) " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[12].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Frame</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Suspicion</color> " + "\n• Success Will Transfer (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount().ToString() + "</color>) Town <color=#79b0cf>Suspicion</color> From Player Character To Townsperson "
               + "\n• Amount Determined By Sneakiness Attribute " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);
        }

        // Placed after the action-point block, so when both apply the cooldown line, with its
        // hours, is what the player sees. For example, a cooldown of 2 reads "Interaction Availble
        // In (2 Hours)".
        if (_npc.interactionCooldown > 0) //Disable labels if the NPC has interaction cooldown
        {
            string lockText = "\n• Interaction Availble In (<color=#FF6464>" + _npc.interactionCooldown.ToString() + " Hours</color>)";

            ActionButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Rob</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseMedium).ToString() + "</color>) " + "\n" + "• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n" + "• Success " + "(<color=#79b0cf>$" + (_npc.cash / 4f).ToString("F2") + "</color>) " +
                "\n• Can Only Rob <color=#79b0cf>One Time</color> " + "\n" + "• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Duel</color> " + "• Initiates Event " + "\n• Legal Murder " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[2].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Murder</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseLarge).ToString() + "</color>) " + "\n• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[3].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Investigate</color> " + "• Initiates Event " + "\n• Success Produces <color=#79b0cf>Dirt</color> Which Can Be Used For <color=#79b0cf>Blackmail</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Sue</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Courthouse</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[5].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Blackmail</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Dirt</color> From Successful <color=#79b0cf>Investigation</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[6].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Befriend</color> " + "• Initiates Event " + "\n• Success Raises <color=#79b0cf>Opinion</color> By (<color=#79b0cf>+" + GameData.increaseBefriend.ToString() + "</color>) " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[7].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Regale</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Famous Story</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[8].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Romance</color> " + "• Initiates Event" + "\n • Success Decreases <color=#79b0cf>Stress</color> By (<color=#79b0cf>-" + GameData.stressDecreaseRomance.ToString() + "</color>) And Unlocks <color=#79b0cf>Propose</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[9].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Propose</color> " + "• Initiates Event " + "\n• Requires Successful <color=#79b0cf>Romance</color> " + "\n• Will Result In <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[10].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Divorce</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[11].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Entice</color> " + "• Initiates Event " + "\n• Requires Opinion (<color=#79b0cf>60</color>) Or Higher " + "\n• Success Will Create An <color=#79b0cf>Addiction</color> (Will Frequent Saloon More Often) " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[12].GetComponent<TooltipTrigger>().SetText("BodyText",
                "<color=#79b0cf>Frame</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Suspicion</color> " + "\n• Success Will Transfer (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount().ToString() + "</color>) Town <color=#79b0cf>Suspicion</color> From Player Character To Townsperson "
               + "\n• Amount Determined By Sneakiness Attribute " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);
        }

        //Traveler Check
        if (_npc.isTraveller && !_npc.isHired)
        {
            // Later than both the action-point and cooldown blocks, so an unhired traveller always
            // sees the traveller reason.
            string lockText = "\n• Cannot Interact With (<color=#FF6464>Travelers</color>)";

            ActionButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Rob</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseMedium).ToString() + "</color>) " + "\n" + "• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n" + "• Success " + "(<color=#79b0cf>$" + (_npc.cash / 4f).ToString("F2") + "</color>) " + "\n" + "• Can Only Rob <color=#79b0cf>One Time</color> " + "\n" + "• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Duel</color> " + "• Initiates Event " + "\n• Legal Murder " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[2].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Murder</color> " + "• Initiates Event " + "\n• Success Raises Suspicion (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.CalculateFinalSuspicionAmount(GameData.suspicionIncreaseLarge).ToString() + "</color>)  " + "\n• Calculated Suspicion (<color=#79b0cf>+100%</color>) If <color=#79b0cf>Sheriff</color> In Town " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[3].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Investigate</color> " + "• Initiates Event " + "\n• Success Produces <color=#79b0cf>Dirt</color> Which Can Be Used For <color=#79b0cf>Blackmail</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Sue</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Claim</color> " + "\n• Requires <color=#79b0cf>Courthouse</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[5].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Blackmail</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Dirt</color> From Successful <color=#79b0cf>Investigation</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[6].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Befriend</color> " + "• Initiates Event " + "\n• Success Raises <color=#79b0cf>Opinion</color> By (<color=#79b0cf>+" + GameData.increaseBefriend.ToString() + "</color>) " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[7].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Regale</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Famous Story</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[8].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Romance</color> " + "• Initiates Event" + "\n • Success Decreases <color=#79b0cf>Stress</color> By (<color=#79b0cf>-" + GameData.stressDecreaseRomance.ToString() + "</color>) And Unlocks <color=#79b0cf>Propose</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[9].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Propose</color> " + "• Initiates Event " + "\n• Requires Successful <color=#79b0cf>Romance</color> " + "\n• Will Result In <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[10].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Divorce</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Marriage</color> " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[11].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Entice</color> " + "• Initiates Event " + "\n• Requires Opinion (<color=#79b0cf>60</color>) Or Higher " + "\n• Success Will Create An <color=#79b0cf>Addiction</color> (Will Frequent Saloon More Often) " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);

            ActionButtons[12].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Frame</color> " + "• Initiates Event " + "\n• Requires <color=#79b0cf>Suspicion</color> " + "\n• Success Will Transfer (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetSuspicionTransferAmount().ToString() + "</color>) Town <color=#79b0cf>Suspicion</color> From Player Character To Townsperson "
           + "\n• Amount Determined By Sneakiness Attribute " + "\n• Requires <color=#79b0cf>Action Point</color>" + lockText);
        }

        //STAFF
        if (_npc.isHired)
        {
            // The last override, and only for slots 0 to 5 and 12. Buttons 6 to 11 keep whichever
            // earlier text applied, because staff can still be befriended, regaled, romanced,
            // proposed to, divorced or enticed where the rules allow.
            ActionButtons[0].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Rob</color> " + "• Not Applicable For <color=#79b0cf>Staff</color>");

            ActionButtons[1].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Duel</color> " + "• Not Applicable For <color=#79b0cf>Staff</color>");

            ActionButtons[2].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Murder</color> " + "• Not Applicable For <color=#79b0cf>Staff</color>");

            ActionButtons[3].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Investigate</color> " + "• Not Applicable For <color=#79b0cf>Staff</color>");

            ActionButtons[4].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Sue</color> " + "• Not Applicable For <color=#79b0cf>Staff</color>");

            ActionButtons[5].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Blackmail</color> " + "• Not Applicable For <color=#79b0cf>Staff</color>");

            ActionButtons[12].GetComponent<TooltipTrigger>().SetText("BodyText",
            "<color=#79b0cf>Frame</color> " + "• Not Applicable For <color=#79b0cf>Staff</color>");
        }

        // Runs after every interactable rule, including the traveller lock, so no remaining action
        // points or any cooldown disables all buttons even when a rule above enabled one.
        foreach(Button button in ActionButtons)
        {
            // Evaluated the same way on every pass, so the result is all buttons off or the states
            // above left untouched.
            if (DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0 || _npc.interactionCooldown > 0)
            {
                button.interactable = false;
            }
        }
    }

    /// <summary>
    /// Spends the action point and sets the cooldown before opening the event, then closes the
    /// panel. It acts on the character stored by the last Open.
    /// </summary>
    public void ButtonClick(int _input)
    {
        // Runs on every call, including an _input that matches no case below.
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        // The event window object is activated before its Open runs, so the event fills an active
        // window.
        ScreenControllerGame.instance.EventWindow.gameObject.SetActive(true);

        //Set Cooldown
        Character.interactionCooldown = GameData.interactionCooldown;

        // Because of the cooldown set just above, the next ButtonStatus for this character
        // disables all buttons. Each listed input opens event 1000 plus the input, for example 12
        // gives 1012, with this character and false. Any other input opens no event, but the
        // action point and cooldown stay spent and the panel still closes.
        switch (_input)
        {
            case 0:
                ScreenControllerGame.instance.EventWindow.Open(1000, Character, false);
                break;
            case 1:
                ScreenControllerGame.instance.EventWindow.Open(1001, Character, false);
                break;
            case 2:
                ScreenControllerGame.instance.EventWindow.Open(1002, Character, false);
                break;
            case 3:
                ScreenControllerGame.instance.EventWindow.Open(1003, Character, false);
                break;
            case 4:
                ScreenControllerGame.instance.EventWindow.Open(1004, Character, false);
                break;
            case 5:
                ScreenControllerGame.instance.EventWindow.Open(1005, Character, false);
                break;
            case 10:
                ScreenControllerGame.instance.EventWindow.Open(1010, Character, false);
                break;
            case 11:
                ScreenControllerGame.instance.EventWindow.Open(1011, Character, false);
                break;
            case 12:
                ScreenControllerGame.instance.EventWindow.Open(1012, Character, false);
                break;
            case 13:
                ScreenControllerGame.instance.EventWindow.Open(1013, Character, false);
                break;
            case 14:
                ScreenControllerGame.instance.EventWindow.Open(1014, Character, false);
                break;
            case 20:
                ScreenControllerGame.instance.EventWindow.Open(1020, Character, false);
                break;
            case 21:
                ScreenControllerGame.instance.EventWindow.Open(1021, Character, false);
                break;
            case 22:
                ScreenControllerGame.instance.EventWindow.Open(1022, Character, false);
                break;
        }

        // Uses the plain close rather than KickCustomer's unpause variant, so the paused state is
        // left for the event window to manage.
        ScreenControllerGame.instance.CloseCharacterPanel();
        ScreenControllerGame.instance.CloseTooltips();
    }
}
