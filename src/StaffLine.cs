/*
 * Fills one row of a staff list with a staff member's portrait, name, occupation, skill, wage,
 * opinion and, for occupation 6, firepower and a gun button, each with its own tooltip text.
 * PopulateLine also wires the camera and gun buttons to that staff member and enables the fire
 * action only while the staff window reports action points left. PopulateDropdown builds the
 * weapon choices on its own from the town's available guns plus whatever the staff member already
 * holds. ActivatePanel and DectivatePanel show or hide the row's panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Cinemachine;
using ModelShark;

public class StaffLine : MonoBehaviour
{
    //Staff Line
    public Image Portrait;
    public Image Panel;
    public TextMeshProUGUI NameLabel;
    public TextMeshProUGUI OccupationLabel;
    /// <summary>
    /// Each LineIcon exposes a Label for the value and a ToolTipAttached whose BodyText is
    /// rewritten on every populate.
    /// </summary>
    public LineIcon SkillRating;
    public LineIcon WageLabel;
    public LineIcon OpinionLabel;
    /// <summary>
    /// Can be left unset on rows without a firepower column; PopulateLine then skips the firepower
    /// and gun-button block entirely.
    /// </summary>
    public LineIcon FirepowerLabel;

    public Button AssignGunButton;
    public TMP_Dropdown WeaponDropdown;
    public Button ActionButton;
    public Button ActionButtonTwo;
    public TextMeshProUGUI CannotAssignGunLabel;

    public Button CameraButton;

    public void PopulateLine(NonPlayerCharacter _staff)
    {
        Portrait.sprite = CitizenSprites.instance.GetPortraitVerySmall(_staff);
        NameLabel.text = _staff.GetFullName();
        OccupationLabel.text = _staff.GetStaffOccupationLabel();

        Portrait.sprite = CitizenSprites.instance.GetPortraitVerySmall(_staff);

        // Example: skill 3 with a maximum of 10 shows "(3/10)" with the 3 coloured.
        SkillRating.Label.text = "(<color=#79b0cf>" + _staff.staffSkill + "</color>/" + GameData.staffSkillMax + ")";
        SkillRating.ToolTipAttached.SetText("BodyText", "Staff <color=#79b0cf>Skill Level</color> For This Character " + "\n• Hours To Next Level (<color=#79b0cf>" + _staff.hoursToNextLevel + "</color>) " + "\n• Staff Skill Affect Saloon Ratings (<color=#79b0cf>All Staff Occupations</color>) As Well As Earnings From Activities (<color=#79b0cf>Prostitute, Croupier</color>)");

        WageLabel.Label.text = "($<color=#79b0cf>" + _staff.GetStaffWage().ToString("F2") + "</color>)";
        // Half the owner's theology is shown as the wage reduction, so theology 20 reads "-10%".
        WageLabel.ToolTipAttached.SetText("BodyText", "Daily Wage • <color=#79b0cf>Theology</color> Attribute Reducing Cost (<color=#79b0cf>-" + (DeadfallSaloon.PlayerOwner.theology/2) + "%</color>)");
        // When any built saloon item has item number 560, the wage tooltip is replaced by a
        // version that adds the desk reduction line.
        if(Lists.SaloonItemsBuilt.Any(SaloonItem => SaloonItem.itemNumber == 560))
        {     
            WageLabel.ToolTipAttached.SetText("BodyText", "Daily Wage • <color=#79b0cf>Theology</color> Attribute Reducing Cost (<color=#79b0cf>-" + (DeadfallSaloon.PlayerOwner.theology/2) + "%</color>) " + "\n• Desk Bonus (<color=#79b0cf>-" + GameData.deskStaffReduction + "%</color>)");
        }

        OpinionLabel.Label.text = "(<color=#79b0cf>" + _staff.opinonOfPlayer + "</color>)";
        OpinionLabel.ToolTipAttached.SetText("BodyText", "Staff Member's Opinion Of You (<color=#79b0cf>" + _staff.GetOpinionLabel() + "</color>)");

        // Listeners are cleared before adding so that a reused row does not also keep following
        // staff it showed earlier.
        CameraButton.onClick.RemoveAllListeners();
        CameraButton.onClick.AddListener(delegate { CameraButtonFollow(_staff);} );
        CameraButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Camera Follow");

        if(FirepowerLabel != null)
        {

            // Only occupation 6 gets a visible firepower rating and an assign-gun button that
            // opens the gun panel for this staff member.
            if(_staff.staffOccupation == 6)
            {
                FirepowerLabel.gameObject.SetActive(true);
                FirepowerLabel.Label.text = "(<color=#79b0cf>" + _staff.GetFirepower() + "</color>)";
                FirepowerLabel.ToolTipAttached.SetText("BodyText", "Staff Member <color=#79b0cf>Firepower</color> Rating");

                AssignGunButton.gameObject.SetActive(true);
                AssignGunButton.onClick.RemoveAllListeners();
                AssignGunButton.onClick.AddListener(delegate { ScreenControllerGame.instance.OpenGunPanel(_staff);} );
                CannotAssignGunLabel.gameObject.SetActive(false);
            }
            else
            {
                // The label is hidden here, yet its text and tooltip are still reset to a
                // placeholder.
                FirepowerLabel.gameObject.SetActive(false);
                FirepowerLabel.Label.text = "(<color=#79b0cf>--</color>)";
                FirepowerLabel.ToolTipAttached.SetText("BodyText", "Staff Member <color=#79b0cf>Firepower</color> Rating");
                AssignGunButton.gameObject.SetActive(false);
            }
        }
        //Action Buttons
        ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Interact");
        // Disabling the Button component keeps it visible but stops it reacting to clicks; the
        // tooltip then explains the exhausted action points.
        if(ScreenControllerGame.instance.StaffWindow.CheckActionPoints())
        {
            ActionButtonTwo.enabled = true;
            ActionButtonTwo.GetComponent<TooltipTrigger>().SetText("BodyText", "Fire " + "\n• Requires <color=#79b0cf>Action Point</color> " + "\n• Results In (<color=#79b0cf>" + GameData.decreaseFiring +  "</color>) <color=#79b0cf>Opinion Loss</color> (Unless Spouse)");
        }
        else
        {
        ActionButtonTwo.enabled = false;
        ActionButtonTwo.GetComponent<TooltipTrigger>().SetText("BodyText", "Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>");
        }
    }

    public void PopulateDropdown(NonPlayerCharacter _staff)
    {
        // Staff with no weapon are compared against GameText.none when the current option is
        // picked below.
        string _currentlyEquipped = GameText.none;
        if(_staff.WeaponEquipped != null)
        {
            _currentlyEquipped = _staff.WeaponEquipped.GetWeaponName();
        }


        List<string> _options = new List<string>();
        _options.Add("None");

        //Derringer
        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.derringer) || _currentlyEquipped == GameText.derringer)
        {
            _options.Add(GameText.derringer);
        }
        //Colt
        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.colt) || _currentlyEquipped == GameText.colt)
        {
            _options.Add(GameText.colt);
        }
        //Colt Navy
        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.coltNavy) || _currentlyEquipped == GameText.coltNavy)
        {
            _options.Add(GameText.coltNavy);
        }
        //Winchester
        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.winchester) || _currentlyEquipped == GameText.winchester)
        {
            _options.Add(GameText.winchester);
        }
        //Shotgun
        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.shotgun) || _currentlyEquipped == GameText.shotgun)
        {
            _options.Add(GameText.shotgun);
        }
        //Double Shotgun
        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.doubleShotgun) || _currentlyEquipped == GameText.doubleShotgun)
        {
            _options.Add(GameText.doubleShotgun);
        }

        WeaponDropdown.ClearOptions();
        WeaponDropdown.AddOptions(_options);
        // Walks the new options and selects the one whose text matches the equipped weapon.
        // Example: holding a Colt with only Derringer and Colt available gives None, Derringer,
        // Colt, so value becomes 2; with no match the value is left untouched.
        int _index = 0;
        foreach(TMP_Dropdown.OptionData option in WeaponDropdown.options)
        {
            if(_currentlyEquipped == option.text)
            {
                WeaponDropdown.value = _index;
            }
            _index++;
        }
    }

    public void CameraButtonFollow(NonPlayerCharacter _npc)
    {
        Debug.Log("Click");
        // Plays the click sound before handing the camera to the chosen character.
        UISounds.instance.PlaySmallButton();
        CameraToggles.instance.FollowNPC(_npc);
    }

    public void ActivatePanel()
    {
        // Toggles the row's Panel image object only; the other row elements are not touched.
        Panel.gameObject.SetActive(true);
    }

    public void DectivatePanel()
    {
        Panel.gameObject.SetActive(false);
    }
}
