/*
 * Fills one row of a citizen list with a character's portrait, name, occupation, stat values,
 * tooltips and status icons, and handles the row's camera-follow, kick and panel toggling. There
 * are three fill methods, and all write into the same serialized labels. The parameterless one
 * shows the player owner with every stat hidden. The NonPlayerCharacter one shows customers and
 * other townsfolk. The staff one reuses the same LineIcon slots for skill, wage and opinion or
 * import cost. A row keeps anything a later fill does not write, such as the icon sprites the
 * staff fill swaps or the labels the owner fill hides.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Linq;
using System;
using ModelShark;

public class CitizenLine : MonoBehaviour
{
    [Header("Portrait")]
    public Image Portrait;
    /// <summary>
    /// Panel is only shown and hidden by ActivatePanel and DectivatePanel; none of the fill methods
    /// touch it.
    /// </summary>
    public Image Panel;

    [Header("Info")]
    public TextMeshProUGUI NameLabel;
    public TextMeshProUGUI OccupationLabel;
    /// <summary>
    /// NPC rows show opinion of the player here; staff rows show skill level out of
    /// GameData.staffSkillMax and replace the icon sprite.
    /// </summary>
    public LineIcon OpinionLabel;
    /// <summary>
    /// NPC rows show marriage compatibility as a percentage; staff rows show the daily wage and
    /// replace the icon sprite.
    /// </summary>
    public LineIcon CompatibilityLabel;
    /// <summary>
    /// NPC rows show the wealth rating; staff rows show the staff member's opinion of the player,
    /// or the import cost for imported staff.
    /// </summary>
    public LineIcon WealthLabel;
    /// <summary>
    /// May be left unassigned, and every use is null-checked; the NPC fill switches it on and the
    /// staff fill switches it off.
    /// </summary>
    public LineIcon SuspicionLabel;
    /// <summary>
    /// Shows the remaining interaction cooldown when it is above zero, and "--" otherwise.
    /// </summary>
    public LineIcon InteractionLabel;

    [Header("View Button")]
    public Button ActionButton;
    public Image ActionButtonImage;

    [Header("Status Icons")]
    public GameObject[] StatusIcons;

    [Header("Buttons")]
    public Button CameraButton;
    public Button KickButton;

    /// <summary>
    /// Shows the player owner: the portrait and full name come from DeadfallSaloon.PlayerOwner, the
    /// four stat labels are reset to "(--)" and hidden, and all nine status icons are switched off.
    /// SuspicionLabel, the buttons and their tooltips are left as they were.
    /// </summary>
    public void PopulateLine()
    {
        Portrait.sprite = CitizenSprites.instance.GetPortraitVerySmall(DeadfallSaloon.PlayerOwner);
        NameLabel.text = DeadfallSaloon.PlayerOwner.GetFullName();
        OccupationLabel.text = "";
        OpinionLabel.Label.text = "(--)";
        CompatibilityLabel.Label.text = "(--)";
        WealthLabel.Label.text = "(--)";
        InteractionLabel.Label.text = "(--)";
        // Neither character fill calls SetActive on these four labels, so once hidden here they
        // stay hidden unless something else re-enables them.
        OpinionLabel.gameObject.SetActive(false);
        CompatibilityLabel.gameObject.SetActive(false);
        WealthLabel.gameObject.SetActive(false); 
        InteractionLabel.gameObject.SetActive(false);
        
        // Indexes 0 through 8 are addressed directly, so a StatusIcons array shorter than nine
        // throws here.
        StatusIcons[0].gameObject.SetActive(false);
        StatusIcons[1].gameObject.SetActive(false);
        StatusIcons[2].gameObject.SetActive(false);
        StatusIcons[3].gameObject.SetActive(false);
        StatusIcons[4].gameObject.SetActive(false);
        StatusIcons[5].gameObject.SetActive(false);
        StatusIcons[6].gameObject.SetActive(false);
        StatusIcons[7].gameObject.SetActive(false);
        StatusIcons[8].gameObject.SetActive(false);
    }

    /// <summary>
    /// _customer picks the branch. In customer mode travellers get placeholders and townsperson
    /// customers get real values. Non-customers always show real values, with occupation taken from
    /// a business or staff role. _large only adds the opinion word for townsperson customers. The
    /// status icons, their tooltips and the action, camera and kick tooltips are set for every case
    /// afterwards.
    /// </summary>
    public void PopulateLine(NonPlayerCharacter _npc, bool _customer, bool _large)
    {
        Portrait.sprite = CitizenSprites.instance.GetPortraitVerySmall(_npc);

        NameLabel.text = _npc.GetFullName();

        // Stays empty unless a drink is selected. Otherwise it becomes a new bullet line appended
        // to the wealth tooltip in every branch. A price of 3.5 shows as "$3.50" because of the
        // "F2" format, and GetBooze()'s value follows in parentheses.
        string drinkInfo = "";
        if (_npc.DrinkSelected != null)
        {
            drinkInfo = "\n• <color=#79b0cf>" + _npc.DrinkSelected.recipeName + "</color> (<color=#79b0cf>$" + _npc.DrinkSelected.GetPrice().ToString("F2") + "</color>) (" + _npc.GetBooze() + ")";
        }

        // Built the same way as drinkInfo, with GetFood() in the last parentheses, and appended
        // after it.
        string foodInfo = "";
        if (_npc.FoodSelected != null)
        {
            foodInfo = "\n• <color=#79b0cf>" + _npc.FoodSelected.recipeName + "</color> (<color=#79b0cf>$" + _npc.FoodSelected.GetPrice().ToString("F2") + "</color>) (" + _npc.GetFood() + ")";
        }

        // Turned back on for every NPC row because PopulateLineStaff hides it. Without this, a row
        // last filled as staff would keep it hidden.
        if (SuspicionLabel != null)
        {
            SuspicionLabel.gameObject.SetActive(true);
        }

        //IS A CUSTOMER
        if (_customer)
        {
            //IS A TRAVELLER
            if (_npc.isTraveller == true)
            {
                // Travellers show "--" for opinion, compatibility, interaction and suspicion, with
                // tooltips saying these apply to townspeople only. Wealth is their only real
                // value.
                OccupationLabel.text = GameText.traveller;

                OpinionLabel.Label.text = "(<color=#79b0cf>--</color>)";
                OpinionLabel.ToolTipAttached.SetText("BodyText", "Overall Opinion Of You (<color=#79b0cf>Townspeople</color> Only)");

                CompatibilityLabel.Label.text = "(<color=#79b0cf>--</color>)";
                CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Compatibility In <color=#79b0cf>Marriage</color> (<color=#79b0cf>Townspeople</color> Only)");

                WealthLabel.Label.text = "(<color=#79b0cf>" + _npc.GetWealthRating() + "</color>)";
                WealthLabel.ToolTipAttached.SetText("BodyText", "Wealth Rating \n• Customers with higher wealth will purchase more expensive <color=#79b0cf>food</color> and <color=#79b0cf>drinks</color> (if they have been <color=#79b0cf>researched</color>)" + drinkInfo + foodInfo);
    
                InteractionLabel.Label.text = "(<color=#79b0cf>--</color>)";
                InteractionLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Interaction</color> Cooldown (<color=#79b0cf>Townspeople</color> Only)");

                // SuspicionLabel is optional, so it is only filled when the row has one.
                if (SuspicionLabel != null)
                {
                    SuspicionLabel.Label.text = "(<color=#79b0cf>--</color>)";
                    SuspicionLabel.ToolTipAttached.SetText("BodyText", "Town <color=#79b0cf>Suspicion</color> Toward This Character (<color=#79b0cf>Townspeople</color> Only)");
                }
            }
            //IS NOT A TRAVELLER
            else
            {
                OccupationLabel.text = GameText.townsperson;

                // With _large the label reads like "(45) (word)" instead of "(45)"; the tooltip
                // always includes the word from GetOpinionLabel.
                if (_large == true)
                {
                    OpinionLabel.Label.text = "(<color=#79b0cf>" + _npc.opinonOfPlayer + "</color>) (<color=#79b0cf>" + _npc.GetOpinionLabel() + "</color>)";
                }   
                else
                {
                    OpinionLabel.Label.text = "(<color=#79b0cf>" + _npc.opinonOfPlayer + "</color>)";
                }            
                OpinionLabel.ToolTipAttached.SetText("BodyText", "Overall Opinion Of You (<color=#79b0cf>" + _npc.GetOpinionLabel() + "</color>)");

                CompatibilityLabel.Label.text = "(<color=#79b0cf>" + _npc.compatibilityWithPlayer + "%</color>)";
                CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Compatibility In <color=#79b0cf>Marriage</color> " + _npc.GetCompatibilityDescription() + _npc.GenerateMarriageStatTooltip());
                
                // At or below -60 the compatibility tooltip is rebuilt with an extra line about
                // proposing and romance. An opinion of -60 gets the note and -59 does not. This
                // call replaces the one above entirely, so both strings must be edited together.
                if (_npc.opinonOfPlayer <= -60)
                {
                    CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Compatibility In <color=#79b0cf>Marriage</color> " + _npc.GetCompatibilityDescription() + _npc.GenerateMarriageStatTooltip() + " \n\n• Cannot <color=#79b0cf>Propose</color> To Or <color=#79b0cf>Romance</color> A <color=#79b0cf>Nemesis</color> Or <color=#79b0cf>Unfriendly</color> Character");
                }
                

                WealthLabel.Label.text = "(<color=#79b0cf>" + _npc.GetWealthRating() + "</color>)";
                WealthLabel.ToolTipAttached.SetText("BodyText", "Wealth Rating \n• Higher Wealth customers will purchase more expensive <color=#79b0cf>food</color> and <color=#79b0cf>drinks</color> (if they have been <color=#79b0cf>researched</color>)" + drinkInfo + foodInfo);

                // A positive cooldown is shown as its number in #FF6464; zero or a negative value
                // shows "--" in the usual #79b0cf.
                if (_npc.interactionCooldown > 0)
                {
                    InteractionLabel.Label.text = "(<color=#FF6464>" + _npc.interactionCooldown + "</color>)";
                }
                else
                {
                    InteractionLabel.Label.text = "(<color=#79b0cf>--</color>)";
                }
                InteractionLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Interaction</color> Cooldown");

                if (SuspicionLabel != null)
                {
                    SuspicionLabel.Label.text = "(<color=#79b0cf>" + _npc.suspicion + "</color>)";
                    SuspicionLabel.ToolTipAttached.SetText("BodyText", "Town <color=#79b0cf>Suspicion</color> Toward This Character \n• Character will be run out of town or arrested if suspicion becomes too high.");
                }
            }
        }
        //IS NOT A CUSTOMER
        else
        {
            // Cleared first so that a non-customer with neither a business nor a staff role shows
            // an empty occupation.
            OccupationLabel.text = "";

            //IS BUSINESS OWNER
            if (_npc.isBusinessOwner == true)
            {
                OccupationLabel.text = "<color=#79b0cf>" + _npc.GetBusinessOwned() + "</color>";
            }
            //IS STAFF
            if (_npc.isStaff == true)
            {
                OccupationLabel.text = "<color=#79b0cf>" + _npc.GetStaffOccupationLabel() + "</color>";
            }

            // The non-customer branch ignores isTraveller and _large; it always shows the number
            // alone.
            OpinionLabel.Label.text = "(<color=#79b0cf>" + _npc.opinonOfPlayer + "</color>)";
            OpinionLabel.ToolTipAttached.SetText("BodyText", "Overall Opinion Of You (<color=#79b0cf>" + _npc.GetOpinionLabel() + "</color>)");

            CompatibilityLabel.Label.text = "(<color=#79b0cf>" + _npc.compatibilityWithPlayer + "%</color>)";
            CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Compatibility In <color=#79b0cf>Marriage</color> " + _npc.GetCompatibilityDescription() + _npc.GenerateMarriageStatTooltip());

            // Same -60 rule as the townsperson customer branch: the whole tooltip is rewritten
            // with the extra note.
            if (_npc.opinonOfPlayer <= -60)
            {
                CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Compatibility In <color=#79b0cf>Marriage</color> " + _npc.GetCompatibilityDescription() + _npc.GenerateMarriageStatTooltip() + " \n\n• Cannot <color=#79b0cf>Propose</color> To Or <color=#79b0cf>Romance</color> A <color=#79b0cf>Nemesis</color> Or <color=#79b0cf>Unfriendly</color> Character");
            }

            WealthLabel.Label.text = "(<color=#79b0cf>" + _npc.GetWealthRating() + "</color>)";
            WealthLabel.ToolTipAttached.SetText("BodyText", "Wealth Rating \n• Higher Wealth customers will purchase more expensive <color=#79b0cf>food</color> and <color=#79b0cf>drinks</color> (if they have been <color=#79b0cf>researched</color>)" + drinkInfo + foodInfo);

            if (SuspicionLabel != null)
            {
                SuspicionLabel.Label.text = "(<color=#79b0cf>" + _npc.suspicion + "</color>)";
                SuspicionLabel.ToolTipAttached.SetText("BodyText", "Town <color=#79b0cf>Suspicion</color> Toward This Character \n• Character will be run out of town or arrested if suspicion becomes too high.");
            }

            // Same cooldown display rule as above; only the ordering of suspicion and interaction
            // differs from the customer branch.
            if (_npc.interactionCooldown > 0)
            {
                InteractionLabel.Label.text = "(<color=#FF6464>" + _npc.interactionCooldown + "</color>)";
            }
            else
            {
                InteractionLabel.Label.text = "(<color=#79b0cf>--</color>)";
            }
            InteractionLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Interaction</color> Cooldown");
        }

        //STATUS ICONS
      
        //------ Addictions

        //Alcohol
        if (_npc.isAlcoholAddict == true)
        {
            StatusIcons[0].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[0].gameObject.SetActive(false);
        }

        //Food
        if (_npc.isFoodAddict == true)
        {
            StatusIcons[1].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[1].gameObject.SetActive(false);
        }

        //Sex
        if (_npc.isSexAddict == true)
        {
            StatusIcons[2].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[2].gameObject.SetActive(false);
        }

        //Opium
        if (_npc.isOpiumAddict == true)
        {
            StatusIcons[3].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[3].gameObject.SetActive(false);
        }

        //Gambling
        if (_npc.isGamblingAddict == true)
        {
            // Gambling sits at index 8, after the claim, dirt and marriage icons, rather than next
            // to the other addictions.
            StatusIcons[8].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[8].gameObject.SetActive(false);
        }

        //------ Dirt

        //Claim
        if (_npc.hasClaim == true)
        {
            StatusIcons[4].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[4].gameObject.SetActive(false);
        }
        //Dirt
        if (_npc.hasDirt == true)
        {
            StatusIcons[5].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[5].gameObject.SetActive(false);
        }

        //Marriage

        //Proposal
        if (_npc.canPropose == true && DeadfallSaloon.PlayerOwner.GetSpouse() == null)
        {
            StatusIcons[6].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[6].gameObject.SetActive(false);
        }

        //Spouse
        if (_npc.isSpouse == true)
        {
            StatusIcons[7].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[7].gameObject.SetActive(false);
        }

        //------ Set Tooltips

        StatusIcons[0].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Alcohol</color>");

        // These tooltips are written on every fill whether or not the icon is visible. Each
        // GetComponent call needs a TooltipTrigger on that icon.
        StatusIcons[1].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Food</color>");

        StatusIcons[2].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Sex</color>");

        StatusIcons[3].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Opium</color>");

        StatusIcons[8].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Gambling</color>");

        StatusIcons[4].GetComponent<TooltipTrigger>().SetText("BodyText", "Claim On This Individual (Required For <color=#79b0cf>Sue</color> And <color=#79b0cf>Duel</color>)");

        StatusIcons[5].GetComponent<TooltipTrigger>().SetText("BodyText", "Dirt On This Individual (Required For <color=#79b0cf>Blackmail</color>)");

        StatusIcons[6].GetComponent<TooltipTrigger>().SetText("BodyText", "Can Propose Marriage (Required For <color=#79b0cf>Marriage Proposal</color>)");

        StatusIcons[7].GetComponent<TooltipTrigger>().SetText("BodyText", "Spouse (<color=#79b0cf>Divorce</color> Available)");

        // The cooldown is reported in hours in the action tooltip, so a cooldown of 3 reads "Not
        // Available For (3 Hours)".
        if (_npc.interactionCooldown > 0)
        {
            ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Interact • Interactions Not Available For (<color=#FF6464>" + _npc.interactionCooldown + " Hours</color>)");
        }
        else
        {
            ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Interact");
        }
        CameraButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Camera Follow");
        // No kick tooltip or interactable state is set at all when the row has no KickButton.
        if (KickButton != null)
        {
            // Kicking is allowed only when the character is in the saloon and is not leaving,
            // hired or the spouse. Any failing condition disables the button.
            if (_npc.inSaloon && !_npc.isLeavingSaloon && !_npc.isHired && !_npc.isSpouse)
            {
                KickButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Remove From Saloon</color> \n• Temporarily Remove From Saloon \n• Losses (<color=#79b0cf>" + GameData.decreaseKick + "</color>) Opinion");
                // For travellers this replaces the tooltip just set with one that leaves out the
                // opinion-loss line.
                if (_npc.isTraveller)
                {
                    KickButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Remove From Saloon</color> \n• Temporarily Remove From Saloon");
                }
                KickButton.interactable = true;
            }
            else
            {
                KickButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Remove From Saloon</color> \n• Temporarily Remove From Saloon \n• Losses (<color=#79b0cf>" + GameData.decreaseKick + "</color>) Opinion \n• Character Either Not In Saloon Or Is Already Leaving");
                KickButton.interactable = false;
            }

            // Hired characters always reach the disabled branch because the condition above
            // requires !isHired. This then replaces that tooltip with the staff-specific reason.
            if (_npc.isHired)
            {
                KickButton.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Remove From Saloon</color> \n• Temporarily Remove From Saloon \n• Losses (<color=#79b0cf>" + GameData.decreaseKick + "</color>) Opinion \n• Cannot Kick Staff Member From Saloon");
            }
        }
    }

    /// <summary>
    /// Shows a staff member or hire candidate by reusing the NPC labels for skill, wage, and
    /// opinion or import cost. Their icons are swapped for GameSprites.instance.Misc sprites. The
    /// method ends by picking the Hire button tooltip from StaffWindow checks.
    /// </summary>
    public void PopulateLineStaff(NonPlayerCharacter _staff)
    {
        Portrait.sprite = CitizenSprites.instance.GetPortraitVerySmall(_staff);
        NameLabel.text = _staff.GetFullName();

        // The visible label comes from GetStaffOccupationLabel, while the tooltip text below is
        // chosen from staffOccupation 0 to 6. Any other value leaves the tooltip empty.
        OccupationLabel.text = _staff.GetStaffOccupationLabel();

        string occupationText = "";
        if (_staff.staffOccupation == 0)
        { occupationText = "<color=#79b0cf>Barkeep</color> \n• Bartenders Serve Drinks \n• Contributes To A Saloon's <color=#79b0cf>Drink Rating</color>"; }
        if (_staff.staffOccupation == 1)
        { occupationText = "<color=#79b0cf>Cook</color>\n• Cooks Prepare Food  \n• Contributes To A Saloon's <color=#79b0cf>Food Rating</color>"; }
        if (_staff.staffOccupation == 2)
        { occupationText = "<color=#79b0cf>Server</color>\n• Servers Bring Food And Drink To Tables \n• Contributes To A Saloon's <color=#79b0cf>Service Rating</color>"; }
        if (_staff.staffOccupation == 3)
        { occupationText = "<color=#79b0cf>Prostitute</color>\n• Prostitutes Provide Joy \n• Contributes To A Saloon's <color=#79b0cf>Entertainment Rating</color>"; }
        if (_staff.staffOccupation == 4)
        { occupationText = "<color=#79b0cf>Croupier</color>\n• Croupiers Work The Gambling Tables \n• Contributes To A Saloon's <color=#79b0cf>Entertainment Rating</color>"; }
        if (_staff.staffOccupation == 5)
        { occupationText = "<color=#79b0cf>Piano Player</color>\n• Pianists Play Music \n• Contributes To A Saloon's <color=#79b0cf>Entertainment Rating</color>"; }
        if (_staff.staffOccupation == 6)
        { occupationText = "<color=#79b0cf>Bouncer</color>\n• Bouncers Keep Fights From Breaking Loose \n• Contributes To A Saloon's <color=#79b0cf>Muscle Rating</color>"; }

        OccupationLabel.GetComponent<TooltipTrigger>().SetText("BodyText", occupationText);

        // If staffSkill is 3 and GameData.staffSkillMax is 10, the label reads "(3/10)". The
        // tooltip adds hoursToNextLevel.
        OpinionLabel.Label.text = "(<color=#79b0cf>" + _staff.staffSkill + "</color>/" + GameData.staffSkillMax + ")";
        OpinionLabel.Icon.sprite = GameSprites.instance.Misc[0];
        OpinionLabel.ToolTipAttached.SetText("BodyText", "Staff <color=#79b0cf>Skill Level</color> For This Character \n• Hours To Next Level (<color=#79b0cf>" + _staff.hoursToNextLevel + "</color>) \n• Staff Skill Affect Saloon Ratings (<color=#79b0cf>All Staff Occupations</color>) As Well As Earnings From Activities (<color=#79b0cf>Prostitute, Croupier</color>)");

        // The wage is shown with two decimals, so 12 becomes "$12.00".
        CompatibilityLabel.Label.text = "($<color=#79b0cf>" + _staff.GetStaffWage().ToString("F2") + "</color>)";
        CompatibilityLabel.Icon.sprite = GameSprites.instance.Misc[1];
        // The percentage comes from the player owner's attribute amount. If the desk item is
        // built, the tooltip below is rewritten with an extra desk line.
        CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Daily Wage • <color=#79b0cf>Theology</color> Attribute Reducing Cost (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(13, true) + "%</color>)");

        if (SuspicionLabel != null)
        {
            // Hidden for staff rows; the NPC fill switches it back on.
            SuspicionLabel.gameObject.SetActive(false);
        }

        // Any scans every built saloon item and stops at the first match; the replacement tooltip
        // adds GameData.deskStaffReduction as a further percentage.
        if (Lists.SaloonItemsBuilt.Any(SaloonItem => SaloonItem.itemNumber == 560))//DESK
        {
            CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Daily Wage • <color=#79b0cf>Theology</color> Attribute Reducing Cost (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(13, true) + "%</color>) \n• Desk Bonus (<color=#79b0cf>-" + GameData.deskStaffReduction + "%</color>)");
        }

        // Non-imported staff show their opinion of the player, and the InteractionLabel tooltip is
        // left as it was. Imported staff show their import cost and do get the cooldown tooltip.
        if (_staff.isImport == false)
        {
            WealthLabel.Label.text = "(<color=#79b0cf>" + _staff.opinonOfPlayer + "</color>)";
            WealthLabel.Icon.sprite = GameSprites.instance.Misc[2];
            WealthLabel.ToolTipAttached.SetText("BodyText", "Staff Member's Opinion Of You (<color=#79b0cf>" + _staff.GetOpinionLabel() + "</color>) \n• Increase <color=#79b0cf>Opinion</color> To Reduce <color=#79b0cf>Theft</color> Chance");

            if (_staff.interactionCooldown > 0)
            {
                InteractionLabel.Label.text = "(<color=#FF6464>" + _staff.interactionCooldown + "</color>)";
            }
            else
            {
                InteractionLabel.Label.text = "(<color=#79b0cf>--</color>)";
            }
        }
        else
        {
            // The "f0" format rounds to a whole number, so an import cost of 149.6 shows as
            // "$150".
            string grammar = _staff.staffImportCost.ToString("f0");

            WealthLabel.Label.text = "($<color=#79b0cf>" + grammar + "</color>)";
            WealthLabel.Icon.sprite = GameSprites.instance.Misc[3];
            WealthLabel.ToolTipAttached.SetText("BodyText", "Cost To Import Employee To Town");

            if (_staff.interactionCooldown > 0)
            {
                InteractionLabel.Label.text = "(<color=#FF6464>" + _staff.interactionCooldown + "</color>)";
            }
            else
            {
                InteractionLabel.Label.text = "(<color=#79b0cf>--</color>)";
            }
            InteractionLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Interaction</color> Cooldown");
        }

        // The action button image changes only here; the NPC fill never sets it back.
        ActionButtonImage.sprite = GameSprites.instance.Misc[5];

        //STATUS ICONS

        //------ Addictions

        //Alcohol
        if (_staff.isAlcoholAddict == true)
        {
            StatusIcons[0].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[0].gameObject.SetActive(false);
        }

        //Food
        if (_staff.isFoodAddict == true)
        {
            StatusIcons[1].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[1].gameObject.SetActive(false);
        }

        //Sex
        if (_staff.isSexAddict == true)
        {
            StatusIcons[2].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[2].gameObject.SetActive(false);
        }

        //Opium
        if (_staff.isOpiumAddict == true)
        {
            StatusIcons[3].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[3].gameObject.SetActive(false);
        }

        //Gambling
        if (_staff.isGamblingAddict == true)
        {
            StatusIcons[8].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[8].gameObject.SetActive(false);
        }

        //------ Dirt

        //Claim
        if (_staff.hasClaim == true)
        {
            StatusIcons[4].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[4].gameObject.SetActive(false);
        }
        //Dirt
        if (_staff.hasDirt == true)
        {
            StatusIcons[5].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[5].gameObject.SetActive(false);
        }

        //Marriage

        //Proposal
        if (_staff.canPropose == true && DeadfallSaloon.PlayerOwner.GetSpouse() == null)
        {
            StatusIcons[6].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[6].gameObject.SetActive(false);
        }

        //Spouse
        if (_staff.isSpouse == true)
        {
            StatusIcons[7].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[7].gameObject.SetActive(false);
        }

        //------ Set Tooltips

        StatusIcons[0].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Alcohol</color>");

        StatusIcons[1].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Food</color>");

        StatusIcons[2].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Sex</color>");

        StatusIcons[3].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Opium</color>");

        StatusIcons[8].GetComponent<TooltipTrigger>().SetText("BodyText", "Addicted To <color=#79b0cf>Gambling</color>");

        StatusIcons[4].GetComponent<TooltipTrigger>().SetText("BodyText", "Claim On This Individual (Required For <color=#79b0cf>Sue</color> And <color=#79b0cf>Duel</color>)");

        StatusIcons[5].GetComponent<TooltipTrigger>().SetText("BodyText", "Dirt On This Individual (Required For <color=#79b0cf>Blackmail</color>)");

        StatusIcons[6].GetComponent<TooltipTrigger>().SetText("BodyText", "Can Propose Marriage (Required For <color=#79b0cf>Marriage Proposal</color>)");

        StatusIcons[7].GetComponent<TooltipTrigger>().SetText("BodyText", "Spouse (<color=#79b0cf>Divorce</color> Available)");

        // The default Hire tooltip is overwritten by each failing check in turn, so when several
        // fail the last one wins: slots over affordability over action points. Only the tooltip
        // changes; ActionButton stays interactable.
        ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Hire \n• Requires <color=#79b0cf>Action Point</color>");

        if (ScreenControllerGame.instance.StaffWindow.CheckActionPoints() == false)
        {
            ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>");
        }
        if (ScreenControllerGame.instance.StaffWindow.CheckCanAfford(_staff) == false)
        {
            ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot <color=#79b0cf>Afford</color>");
        }
        if (ScreenControllerGame.instance.StaffWindow.CheckEnoughStaffSlots(_staff) == false)
        {
            ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "No More <color=#79b0cf>Slots</color> Available For This Staff Type");
        }

        CameraButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Camera Follow");
    }

    /// <summary>
    /// Plays the small button sound, then hands the NPC to CameraToggles to follow.
    /// </summary>
    public void CameraButtonFollow(NonPlayerCharacter _npc)
    {
        UISounds.instance.PlaySmallButton();

        CameraToggles.instance.FollowNPC(_npc);
    }

    /// <summary>
    /// Lowers the NPC's opinion by GameData.decreaseKick and sends them out with
    /// LeaveReason.KickedOut, regardless of isTraveller. Any assigned customer node is marked
    /// unoccupied and the reference is cleared. Screen 25 and all tooltips are then closed.
    /// </summary>
    public void KickCustomer(NonPlayerCharacter _npc)
    {
        _npc.LowerOpinion(GameData.decreaseKick);
        _npc.CharacterMove.ExitSaloon(true, LeaveReason.KickedOut);
        // Freeing the node lets another customer take it; without the null check a character with
        // no node would throw here.
        if (_npc.CharacterMove.CustomerNodeAssigned != null)
        {
            _npc.CharacterMove.CustomerNodeAssigned.isOccupied = false;
            _npc.CharacterMove.CustomerNodeAssigned = null;
        }
        ScreenControllerGame.instance.Close(25);
        ScreenControllerGame.instance.CloseTooltips();
    }

    /// <summary>
    /// Only the Panel image's GameObject is shown; the row's labels and icons are unaffected.
    /// </summary>
    public void ActivatePanel()
    {
        Panel.gameObject.SetActive(true);
    }

    /// <summary>
    /// Hides the same Panel that ActivatePanel shows, leaving the rest of the row visible.
    /// </summary>
    public void DectivatePanel()
    {
        Panel.gameObject.SetActive(false);
    }
}
