/*
 * Fills one reusable info panel either with a citizen's details or with the player owner's own
 * stats. PopulateBox(npc) writes the portrait, name, occupation, opinion, compatibility, cooldown,
 * wealth pips and status icons from that citizen. The parameterless overload reuses the same three
 * LineIcon slots for health, stress and action points, and it hides every status icon. Both
 * overloads first hide all wealth pips and then turn on one per wealth point, so the box can be
 * repopulated for another character. Icons come from GameSprites.instance.Misc at fixed indices.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using Random = UnityEngine.Random;

//Script that Connects NPC To Info Box When Interacting
public class CitizenInfoBox : MonoBehaviour
{
    [Header("Portrait")]
    public Image Portrait; //Image Of Portrait

    [Header("Labels")]
    public TextMeshProUGUI NameLabel;
    public TextMeshProUGUI OccupationLabel;
    public LineIcon OpinionLabel;
    public LineIcon CompatibilityLabel;
    public LineIcon AvailableLabel;

    [Header("Wealth")]
    public GameObject[] WealthIcons;

    [Header("Addictions")]
    public GameObject[] StatusIcons;

    //Function That Populates Info Box
    public void PopulateBox(NonPlayerCharacter _npc)
    {
        //Portrai
        Portrait.sprite = CitizenSprites.instance.GetPortraitSmall(_npc);
        NameLabel.text = _npc.GetFullName(); //Name
        // Cleared first so a citizen who is neither owner nor staff shows an empty occupation
        // instead of the previous character's text.
        OccupationLabel.text = "";

        if (_npc.isBusinessOwner)
        {   
            OccupationLabel.text = _npc.GetBusinessOwned();
        }

        // Checked after the owner branch, so a character who is both owner and staff shows the
        // staff label.
        if (_npc.isStaff)
        {
            OccupationLabel.text = _npc.GetStaffOccupationLabel();
        }

        //Opinion
        OpinionLabel.Label.text = "(<color=#79b0cf>" + _npc.opinonOfPlayer.ToString() + "</color>)";
        OpinionLabel.Icon.sprite = GameSprites.instance.Misc[9];
        OpinionLabel.ToolTipAttached.SetText("BodyText", "Overall Opinion Of You (<color=#79b0cf>" + _npc.GetOpinionLabel() + "</color>)");

        //Compatibility
        CompatibilityLabel.Label.text = "(<color=#79b0cf>" + _npc.compatibilityWithPlayer.ToString() + "%</color>)";
        CompatibilityLabel.Icon.sprite = GameSprites.instance.Misc[8];
        CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Compatibility In <color=#79b0cf>Marriage</color> " + _npc.GetCompatibilityDescription() + _npc.GenerateMarriageStatTooltip());

        // Overwrites the tooltip just set with one that adds the no-romance note; for example an
        // opinion of -60 gets the note, while -59 does not.
        if (_npc.opinonOfPlayer <= -60)
        {
            CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Compatibility In <color=#79b0cf>Marriage</color> " + _npc.GetCompatibilityDescription() + _npc.GenerateMarriageStatTooltip() + " \n\n• Cannot <color=#79b0cf>Propose</color> To Or <color=#79b0cf>Romance</color> A <color=#79b0cf>Nemesis</color> Or <color=#79b0cf>Unfriendly</color> Character");
        }

        // Unhired travellers show "--" for opinion and compatibility, but both tooltips still hold
        // the text computed above.
        if (_npc.isTraveller && !_npc.isHired)
        {
            OpinionLabel.Label.text = "(<color=#79b0cf>--</color>)";
            CompatibilityLabel.Label.text = "(<color=#79b0cf>--</color>)";
        }

        //Available
        AvailableLabel.Icon.sprite = GameSprites.instance.Misc[11];

        // The cooldown shows in red only when it is positive and the character is not an unhired
        // traveller; zero or below shows "--". The tooltip on this slot is never set here, so it
        // keeps whatever text it last had, such as "Action Points" from the owner overload.
        if (_npc.interactionCooldown > 0)
        {
            if (_npc.isTraveller && !_npc.isHired)
            {
                AvailableLabel.Label.text = "(<color=#79b0cf>--</color>)";
            }
            else
            {
                AvailableLabel.Label.text = "(<color=#FF6464>" + _npc.interactionCooldown.ToString() + "</color>)";
            }       
        }
        else
        {
            AvailableLabel.Label.text = "(<color=#79b0cf>--</color>)";
        }

        //Disable All
        for (int w = 0; w < WealthIcons.Length; w++)
        {
            // This reset is needed because the next loop only turns pips on; without it, a poorer
            // character would still show the previous character's extra pips.
            WealthIcons[w].gameObject.SetActive(false);
        }

        //Show Wealth
        for (int w = 0; w < _npc.GetWealthRating(); w++)
        {
            // For example, a rating of 3 turns on indices 0 to 2 and leaves the rest hidden from
            // the reset above.
            WealthIcons[w].gameObject.SetActive(true);
        }

        //Alcoholism
        if (_npc.isAlcoholAddict)
        {
            StatusIcons[0].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[0].gameObject.SetActive(false);
        }

        //Gluttony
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
            // Gambling uses slot 8, out of sequence with claim and dirt at 4 and 5.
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

        //Marriable
        if (_npc.canPropose)
        {
            StatusIcons[6].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[6].gameObject.SetActive(false);
        }

        //Spouse
        if (_npc.isSpouse)
        {
            StatusIcons[7].gameObject.SetActive(true);
        }
        else
        {
            StatusIcons[7].gameObject.SetActive(false);
        }
    }

    //Overload Function That Populates Info Box For Player Owner
    public void PopulateBox()
    {
        //Portrais
        Portrait.sprite = CitizenSprites.instance.GetPortraitSmall(DeadfallSaloon.PlayerOwner);
        NameLabel.text = DeadfallSaloon.PlayerOwner.GetFullName(); //Name
        // For the owner, the occupation line shows the player's saloon name.
        OccupationLabel.text = DeadfallSaloon.PlayerSaloon.saloonName;

        //Health
        OpinionLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetHealth().ToString() + "</color>)";
        // The opinion slot is reused for health, with its own icon and a plain tooltip; the next
        // two slots are reused the same way for stress and action points.
        OpinionLabel.Icon.sprite = GameSprites.instance.Misc[6];
        OpinionLabel.ToolTipAttached.SetText("BodyText", "Health");

        //Stress
        CompatibilityLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.stress.ToString() + "</color>)";
        CompatibilityLabel.Icon.sprite = GameSprites.instance.Misc[7];
        CompatibilityLabel.ToolTipAttached.SetText("BodyText", "Stress");

        //Action Points
        AvailableLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.actionPoints.ToString() + "</color>)";
        AvailableLabel.Icon.sprite = GameSprites.instance.Misc[10];
        AvailableLabel.ToolTipAttached.SetText("BodyText", "Action Points");

        //Disable All
        for (int w = 0; w < WealthIcons.Length; w++)
        {
            WealthIcons[w].gameObject.SetActive(false);
        }

        //Wealth
        for (int w = 0; w < DeadfallSaloon.PlayerOwner.GetWealthRatingPlayer(); w++)
        {
            // Uses the player-specific wealth rating rather than the citizen one, with the same
            // reset-then-show pattern.
            WealthIcons[w].gameObject.SetActive(true);
        }

        //Disable All For Status
        StatusIcons[0].gameObject.SetActive(false);
        // The owner has no status flags, so slots 0 to 8 are all hidden, which clears any left on
        // by a citizen shown earlier.
        StatusIcons[1].gameObject.SetActive(false);
        StatusIcons[2].gameObject.SetActive(false);
        StatusIcons[3].gameObject.SetActive(false);
        StatusIcons[4].gameObject.SetActive(false);
        StatusIcons[5].gameObject.SetActive(false);
        StatusIcons[6].gameObject.SetActive(false);
        StatusIcons[7].gameObject.SetActive(false);
        StatusIcons[8].gameObject.SetActive(false);
    }
}
