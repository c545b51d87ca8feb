/*
 * Fills the player owner's character sheet from live game state each time it is opened: portrait,
 * name, vital stats, spouse, weapon, the fourteen attribute rows and the six coping-mechanism
 * rows, each with rich-text tooltip bodies. Open runs PopulateScreen, which writes the labels and
 * tooltips, wires the gun button, decides which coping buttons are clickable, then calls
 * PopulateAttributes and PopulateWeaponDropdown. Every value is read from the shared static
 * DeadfallSaloon.PlayerOwner, DeadfallSaloon.PlayerSaloon and DeadfallSaloon.GameTown, so the
 * screen keeps no game state of its own beyond its Inspector references. UseCopingMechanic changes
 * the character and then repopulates the whole screen, and OpenSpouse hands control to another
 * panel.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// A MonoBehaviour whose public fields are assigned in the Inspector. None of them are
/// null-checked, so every referenced field must be set before Open is called, or a
/// NullReferenceException is thrown partway through populating.
/// </summary>
public class CharacterScreen : MonoBehaviour
{
    [Header("Portrait")]
    public Image Portrait;

    [Header("Labels")]
    public TextMeshProUGUI NameLabel;
    /// <summary>
    /// Each LineIcon row is used only through its Label text and its ToolTipAttached trigger.
    /// PopulateScreen overwrites both on every open, so text set in the scene is replaced.
    /// </summary>
    public LineIcon AgeLabel;
    /// <summary>
    /// Besides text and tooltip, this row's GameObject must carry a Button, because PopulateScreen
    /// toggles its interactable flag through GetComponent&lt;Button&gt;(). The flag is off whenever
    /// GetSpouse() returns null.
    /// </summary>
    public LineIcon SpouseLabel;
    public LineIcon HealthLabel;
    public LineIcon HealthTraitsLabel;
    public LineIcon StressLabel;
    public LineIcon ActionPointsLabel;
    public LineIcon AddictionsLabel;
    public LineIcon FameLabel;
    public LineIcon TraitsLabel;
    /// <summary>
    /// Written by PopulateFirepowerLabel rather than in the main label block, so the double
    /// shotgun's short name is applied there.
    /// </summary>
    public LineIcon FirepowerLabel;
    public LineIcon SuspicionLabel;

    [Header("Weapons")]
    public TMP_Dropdown WeaponDropdown;

    [Header("Attributes")]
    public LineIcon[] CharacterAttributes;

    [Header("Coping Mechanism")]
    public LineIconButtons[] CopingMechanisms;

    [Header("Assign Gun")]
    public Button AssignGunButton;

    /// <summary>
    /// Entry point for showing the screen. Nothing is cached between opens, so each call re-reads
    /// the character and saloon and rewrites every label, tooltip, button state and dropdown
    /// option.
    /// </summary>
    public void Open()
    {
        PopulateScreen();
    }

    /// <summary>
    /// Also serves as the refresh path after a coping mechanism is used. Order matters in two
    /// places: the action-point note is appended to the button tooltips before they are applied,
    /// and PopulateAttributes appends bonus suffixes to labels it has just rewritten.
    /// </summary>
    private void PopulateScreen()
    {
        // Labels

        Portrait.sprite = CitizenSprites.instance.GetPortraitLarge(DeadfallSaloon.PlayerOwner);
        // Most rows follow one pattern: a GameText word, then the raw value in parentheses wrapped
        // in a TextMeshPro color tag, so only the number is highlighted. For example, an age of 34
        // gives the age word followed by (34) in the highlight color.
        NameLabel.text = DeadfallSaloon.PlayerOwner.GetFullName();
        AgeLabel.Label.text = GameText.age + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.age.ToString() + "</color>)";
        // Shows both the status word from GetHealthStatus and the numeric GetHealth value, so the
        // player sees the category and the exact figure.
        HealthLabel.Label.text = DeadfallSaloon.PlayerOwner.GetHealthStatus() + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetHealth().ToString() + "</color>)";
        // Afflictions, addictions and the trait row show only strings built by the character, with
        // no number beside them.
        HealthTraitsLabel.Label.text = DeadfallSaloon.PlayerOwner.GetAfflictionStatus();
        StressLabel.Label.text = DeadfallSaloon.PlayerOwner.GetStressStatus() + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.stress.ToString() + "</color>)";
        AddictionsLabel.Label.text = DeadfallSaloon.PlayerOwner.GetAddictionStatus();
        // Rendered as remaining over maximum. For example, 1 point left of 3 shows 1/3 with only
        // the 1 highlighted.
        ActionPointsLabel.Label.text = "<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetActionPointsRemaining().ToString() + "</color>" + "/" + DeadfallSaloon.PlayerOwner.GetActionPointsMaximum().ToString();
        FameLabel.Label.text = GameText.fame + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.fame.ToString() + "</color>)";
        TraitsLabel.Label.text = DeadfallSaloon.PlayerOwner.GetTraitName();
        // Only the highlighted number is shown here; unlike the age and fame rows, there is no
        // GameText prefix.
        SuspicionLabel.Label.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.suspicion.ToString() + "</color>)";

        // GetSpouse() is called again inside the branch rather than stored. The branch decides
        // both the row text and whether the row's Button can be clicked.
        if (DeadfallSaloon.PlayerOwner.GetSpouse() != null)
        {
            SpouseLabel.Label.text = GameText.spouse + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetSpouse().GetFullName() + "</color>)";
            SpouseLabel.GetComponent<Button>().interactable = true;
            SpouseLabel.ToolTipAttached.SetText("BodyText", "Your (Maybe) Beloved <color=#79b0cf>Spouse</color> \n<color=#79b0cf>Click</color> To Open");
        }
        else
        {
            SpouseLabel.Label.text = GameText.spouse + " (<color=#79b0cf>" + GameText.none + "</color>)";
            // With no spouse the row shows the none text and cannot be clicked.
            SpouseLabel.GetComponent<Button>().interactable = false;
            SpouseLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Spouse</color>");
        }

        // The firepower label is refreshed before the gun button is rewired. Both depend only on
        // the player owner, so their relative order has no effect.
        PopulateFirepowerLabel();
        // PopulateScreen runs on every Open and after every coping use. Without this removal, each
        // run would add another delegate, and one click would open the gun panel once per populate
        // so far.
        AssignGunButton.onClick.RemoveAllListeners();
        AssignGunButton.onClick.AddListener(delegate
        {
            // The delegate reads DeadfallSaloon.PlayerOwner when clicked, not when the listener is
            // added, so it targets whoever is the player owner at click time.
            ScreenControllerGame.instance.OpenGunPanel(DeadfallSaloon.PlayerOwner);
        });

        // Tooltip
        AgeLabel.ToolTipAttached.SetText("BodyText", "Your Character's Age");
        SpouseLabel.ToolTipAttached.SetText("BodyText", "Your Spouse");
        // Tooltip bodies end with penalty text taken from StatusBar.instance, so the StatusBar
        // singleton must exist before this screen opens. The penalties listed here match the ones
        // StatusBar reports.
        HealthLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Health</color> \n• Character <color=#79b0cf>Death</color> Once Health Hits <color=#FF6464>0</color>" + " \n• Low Health Temporarily Decreases <color=#79b0cf>Attributes</color>" + StatusBar.instance.GetTooltipHealthPenalty());
        HealthTraitsLabel.ToolTipAttached.SetText("BodyText", "Active Health Issues" + StatusBar.instance.GetTooltipHealthPenaltyMain());
        StressLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Stress</color> \n• If Your Character's Stress Reaches <color=#FF6464>100</color>, Your Character Will Become <color=#79b0cf>Suicidal</color>" + " \n• High Stress Temporarily Decreases <color=#79b0cf>Attributes</color>" + StatusBar.instance.GetTooltipStressPenalty());
        AddictionsLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Addictions</color> \n• Addictions Can Result From Using <color=#79b0cf>Coping Mechanisms</color> And Will Temporarily Reduce Attributes" + " \n• Addictions Can Be Cleared Over Time (Using Before Timer Has Run Out Will Reset Addiction) Or Through Certain Events" + StatusBar.instance.GetTooltipAddictionPenalty());
        ActionPointsLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Action Points</color> \n• Resets Daily At <color=#79b0cf>Midnight</color>");
        FameLabel.ToolTipAttached.SetText("BodyText", "Your Character's Fame From Events \n• Ties Into Saloon <color=#79b0cf>Fame</color> Rating");
        TraitsLabel.ToolTipAttached.SetText("BodyText", "Origin Trait");
        FirepowerLabel.ToolTipAttached.SetText("BodyText", "Weapon Equipped (<color=#79b0cf>Weapon Firepower</color>)");
        // The suspicion tooltip quotes attribute index 12 with the true flag. That is the same
        // call the sneakiness attribute tooltip makes, so the two percentages always agree.
        SuspicionLabel.ToolTipAttached.SetText("BodyText", "<color=#79b0cf>Town Suspicion</color> \n• Town Suspicion Increases If You Murder Or Rob People" + "\n• <color=#79b0cf>Sneakiness</color> Attribute Bonus Reduces Suspicion Per Action (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(12, true).ToString() + "%</color>)");

        // Coping Mechanism Buttons
        CopingMechanisms[0].Label.text = Lists.CopingMechanisms[0].GetName() + " (<color=#79b0cf>" + Lists.CopingMechanisms[0].GetStressRelief().ToString() + "</color>)";
        // Coping row i reads its name and stress relief from Lists.CopingMechanisms[i], so this UI
        // array and that list must stay in the same order. The number in parentheses is the
        // current GetStressRelief value.
        CopingMechanisms[1].Label.text = Lists.CopingMechanisms[1].GetName() + " (<color=#79b0cf>" + Lists.CopingMechanisms[1].GetStressRelief().ToString() + "</color>)";
        CopingMechanisms[2].Label.text = Lists.CopingMechanisms[2].GetName() + " (<color=#79b0cf>" + Lists.CopingMechanisms[2].GetStressRelief().ToString() + "</color>)";
        CopingMechanisms[3].Label.text = Lists.CopingMechanisms[3].GetName() + " (<color=#79b0cf>" + Lists.CopingMechanisms[3].GetStressRelief().ToString() + "</color>)";
        CopingMechanisms[4].Label.text = Lists.CopingMechanisms[4].GetName() + " (<color=#79b0cf>" + Lists.CopingMechanisms[4].GetStressRelief().ToString() + "</color>)";
        CopingMechanisms[5].Label.text = Lists.CopingMechanisms[5].GetName() + " (<color=#79b0cf>" + Lists.CopingMechanisms[5].GetStressRelief().ToString() + "</color>)";

        // Each row tooltip repeats the name and relief amount, then quotes the Medicine attribute
        // (index 7, false flag). That is the same figure the Medicine attribute row shows on its
        // label.
        CopingMechanisms[0].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + Lists.CopingMechanisms[0].GetName() +
            "</color> \n• Lowers Stress By (<color=#79b0cf>" + Lists.CopingMechanisms[0].GetStressRelief().ToString() + "</color>)" + 
            " \n\n• Coping Mechanisms Have Temporarily Diminishing Returns With Each Use And Require Time To Recharge" + "\n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)");

        CopingMechanisms[1].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + Lists.CopingMechanisms[1].GetName() +
        "</color> \n• Lowers Stress By (<color=#79b0cf>" + Lists.CopingMechanisms[1].GetStressRelief().ToString() + "</color>)" +
        " \n\n• Coping Mechanisms Have Temporarily Diminishing Returns With Each Use And Require Time To Recharge" + "\n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)");

        CopingMechanisms[2].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + Lists.CopingMechanisms[2].GetName() +
        "</color> \n• Lowers Stress By (<color=#79b0cf>" + Lists.CopingMechanisms[2].GetStressRelief().ToString() + "</color>)" +
        " \n\n• Coping Mechanisms Have Temporarily Diminishing Returns With Each Use And Require Time To Recharge" + "\n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)");

        CopingMechanisms[3].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + Lists.CopingMechanisms[3].GetName() +
        "</color> \n• Lowers Stress By (<color=#79b0cf>" + Lists.CopingMechanisms[3].GetStressRelief().ToString() + "</color>)" +
        " \n\n• Coping Mechanisms Have Temporarily Diminishing Returns With Each Use And Require Time To Recharge" + "\n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)");

        CopingMechanisms[4].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + Lists.CopingMechanisms[4].GetName() +
        "</color> \n• Lowers Stress By (<color=#79b0cf>" + Lists.CopingMechanisms[4].GetStressRelief().ToString() + "</color>)" +
        " \n\n• Coping Mechanisms Have Temporarily Diminishing Returns With Each Use And Require Time To Recharge" + "\n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)");

        CopingMechanisms[5].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + Lists.CopingMechanisms[5].GetName() +
        "</color> \n• Lowers Stress By (<color=#79b0cf>" + Lists.CopingMechanisms[5].GetStressRelief().ToString() + "</color>)" +
        " \n\n• Coping Mechanisms Have Temporarily Diminishing Returns With Each Use And Require Time To Recharge" + "\n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance(<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + " %</color>)");

        // A coping button is enabled only when its resource test passes and at least one action
        // point remains. Food and alcohol go through saloon check methods whose results are
        // compared to GameData.copingSupplyDeduction; with a deduction of 5, for example, a result
        // of 4 disables the button and 5 enables it.
        if(DeadfallSaloon.PlayerSaloon.CheckIfEnoughFoodForCoping() < GameData.copingSupplyDeduction || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0)
        {
            CopingMechanisms[0].ButtonOne.interactable = false;
        }
        else
        {
            CopingMechanisms[0].ButtonOne.interactable = true;
        }

        if(DeadfallSaloon.PlayerSaloon.CheckIfEnoughAlcoholForCoping() < GameData.copingSupplyDeduction || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0)
        {
            CopingMechanisms[1].ButtonOne.interactable = false;
        }
        else
        {
            CopingMechanisms[1].ButtonOne.interactable = true;
        }

        // Opium here, and cigars at index 4, compare the raw stock fields against the same
        // deduction instead of calling a check method.
        if(DeadfallSaloon.PlayerSaloon.opiumStock < GameData.copingSupplyDeduction || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0)
        {
            CopingMechanisms[2].ButtonOne.interactable = false;
        }
        else
        {
            CopingMechanisms[2].ButtonOne.interactable = true;
        }

        // Index 3 needs either at least one hired citizen whose staffOccupation is 3 or a spouse,
        // plus remaining action points. For example, no such staff and no spouse disables it,
        // while one such hired citizen enables it even without a spouse. Count scans all of
        // Lists.Citizens on every populate.
        if((Lists.Citizens.Count(element => element.staffOccupation == 3 && element.isHired == true) == 0 && DeadfallSaloon.PlayerOwner.GetSpouse() == null) || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0)
        {
            CopingMechanisms[3].ButtonOne.interactable = false;
        }
        else
        {
            CopingMechanisms[3].ButtonOne.interactable = true;
        }

        if(DeadfallSaloon.PlayerSaloon.cigarsStock < GameData.copingSupplyDeduction || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0)
        {
            CopingMechanisms[4].ButtonOne.interactable = false;
        }
        else
        {
            CopingMechanisms[4].ButtonOne.interactable = true;
        }

        // Index 5 needs no stock; it depends only on the hasBible flag and the remaining action
        // points.
        if(DeadfallSaloon.PlayerOwner.hasBible == false || DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() == 0)
        {
            CopingMechanisms[5].ButtonOne.interactable = false;
        }
        else
        {
            CopingMechanisms[5].ButtonOne.interactable = true;
        }

        // These six strings become the hover text of the buttons themselves, separate from the row
        // tooltips set above. They are built as locals so the exhausted note below can be appended
        // before they are applied.
        string ToolTipFood = "Use Coping Mechanism To Lower Stress" + "\n• <color=#79b0cf>Food</color> Required" +
            " \n• Uses <color=#79b0cf>Action Point</color>" +
            " \n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)";

        string ToolTipAlcohol = "Use Coping Mechanism To Lower Stress" + "\n• <color=#79b0cf>Alcohol</color> Required" +
            " \n• Uses <color=#79b0cf>Action Point</color>" +
            " \n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)";

        string ToolTipOpium = "Use Coping Mechanism To Lower Stress" + "\n• <color=#79b0cf>Opium</color> Required" +
            " \n• Uses <color=#79b0cf>Action Point</color>" +
            " \n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)";

        string ToolTipProstitute = "Use Coping Mechanism To Lower Stress" + "\n• <color=#79b0cf>Prostitute</color>" +
            "  Or <color=#79b0cf>Spouse</color> Required" +
            " \n• Uses <color=#79b0cf>Action Point</color>" +
            " \n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)";

        string ToolTipTobacco = "Use Coping Mechanism To Lower Stress" + "\n• <color=#79b0cf>Tobacco</color> Required" +
            " \n• Uses <color=#79b0cf>Action Point</color>" +
            " \n• <color=#79b0cf>Medicin</color>e Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)";

        string ToolTipBible = "Use Coping Mechanism To Lower Stress" + "\n•  <color=#79b0cf>Bible</color> Required" + 
            " \n• Uses <color=#79b0cf>Action Point</color>" +
            "\n• <color=#79b0cf>Medicine</color> Attribute Reducing <color=#79b0cf>Addiction</color> Chance (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)";

        // The exhausted note is appended to all six button tooltips at once. This test reads the
        // actionPoints field directly rather than calling GetActionPointsRemaining().
        if(DeadfallSaloon.PlayerOwner.actionPoints <= 0)
        {
            ToolTipFood = ToolTipFood + "\n• Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>";
            ToolTipAlcohol = ToolTipAlcohol + "\n• Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>";
            ToolTipOpium = ToolTipOpium + "\n• Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>";
            ToolTipProstitute = ToolTipProstitute + "\n• Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>";
            ToolTipTobacco = ToolTipTobacco + "\n• Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>";
            ToolTipBible = ToolTipBible + "\n• Daily <color=#79b0cf>Action Points</color> <color=#FF6464>Exhausted</color>";
        }
        
        // The TooltipTrigger is looked up on each ButtonOne on every populate. The local strings
        // are applied in index order (food, alcohol, opium, prostitute, tobacco, bible), which
        // matches the enable checks above.
        CopingMechanisms[0].ButtonOne.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", ToolTipFood);
        CopingMechanisms[1].ButtonOne.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", ToolTipAlcohol);
        CopingMechanisms[2].ButtonOne.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", ToolTipOpium);
        CopingMechanisms[3].ButtonOne.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", ToolTipProstitute);
        CopingMechanisms[4].ButtonOne.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", ToolTipTobacco);
        CopingMechanisms[5].ButtonOne.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", ToolTipBible);

        // Attributes and the weapon list are filled last. Neither reads anything the coping
        // section changed.
        PopulateAttributes();
        PopulateWeaponDropdown();
    }

    /// <summary>
    /// Writes the attribute rows in two passes: first the base labels and tooltips, then
    /// building-bonus suffixes appended onto the labels just written. Because each suffix is
    /// concatenated onto Label.text, the base assignment must run first on every populate, or
    /// suffixes would pile up across opens.
    /// </summary>
    private void PopulateAttributes()
    {
        // Label numbers come from GetAttributeAmount(i, false). The row index in
        // CharacterAttributes, the GameText name and the attribute index must all match.
        CharacterAttributes[0].Label.text = GameText.abstraction + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(0, false).ToString() + "</color>)";
        CharacterAttributes[1].Label.text = GameText.cooking + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(1, false).ToString() + "</color>)";
        CharacterAttributes[2].Label.text = GameText.drama + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(2, false).ToString() + "</color>)";
        CharacterAttributes[3].Label.text = GameText.gambling + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(3, false).ToString() + "</color>)";
        CharacterAttributes[4].Label.text = GameText.finances + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(4, false).ToString() + "</color>)";
        CharacterAttributes[5].Label.text = GameText.leadership + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(5, false).ToString() + "</color>)";
        CharacterAttributes[6].Label.text = GameText.litigiousness + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(6, false).ToString() + "</color>)";
        CharacterAttributes[7].Label.text = GameText.medicine + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "</color>)";
        CharacterAttributes[8].Label.text = GameText.mixology + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(8, false).ToString() + "</color>)";
        CharacterAttributes[9].Label.text = GameText.muscle + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(9, false).ToString() + "</color>)";
        CharacterAttributes[10].Label.text = GameText.savoirFaire + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(10, false).ToString() + "</color>)";
        CharacterAttributes[11].Label.text = GameText.seduction + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(11, false).ToString() + "</color>)";
        CharacterAttributes[12].Label.text = GameText.sneakiness + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(12, false).ToString() + "</color>)";
        CharacterAttributes[13].Label.text = GameText.theology + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(13, false).ToString() + "</color>)";


        // Tooltips for indices 0, 4, 5, 6, 10, 12 and 13 quote GetAttributeAmount(i, true) as
        // their percentage. Those for 1, 2, 3, 7, 8, 9 and 11 quote the same false-flag value
        // shown on the label. Every tooltip ends with the stress, health and addiction penalty
        // text from StatusBar.
        CharacterAttributes[0].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.abstraction + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Investigation</color> Success Rolls" +
            " \n• <color=#79b0cf>Research Time</color> Decreased (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(0, true).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[1].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.cooking + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
           " \n• Contributes To Saloon <color=#79b0cf>Cooking</color> Rating" +
           " \n• <color=#79b0cf>Food Revenue</color> Increased (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(1, false).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[2].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.drama + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Regale</color> Success Rolls" +
            " \n• Contributes To Saloon <color=#79b0cf>Entertainment</color> Rating" +
            " \n• <color=#79b0cf>Opium Revenue</color> Increased (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(2, false).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[3].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.gambling + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Entice</color> Success Rolls" +
            " \n• <color=#79b0cf>Gambling Revenue</color> Increased (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(3, false).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[4].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.finances + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Blackmail</color> Success Rolls" +
            " \n• <color=#79b0cf>Supply Purchase</color> Costs Reduced (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(4, true).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[5].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.leadership + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Duel</color> Success Rolls" +
            " \n• Contributes To Saloon <color=#79b0cf>Service</color> Rating" +
            " \n• <color=#79b0cf>Upkeep</color> Costs Reduced (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(5, true).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[6].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.litigiousness + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Sue</color> Success Rolls" +
            " \n• <color=#79b0cf>Business Purchase</color> Costs Reduced (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(6, true).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        // This percentage is the same value the coping rows and buttons quote for addiction
        // chance.
        CharacterAttributes[7].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.medicine + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Murder</color> Success Rolls" +
            " \n• <color=#79b0cf>Addiction</color>, <color=#79b0cf>Disease</color> Chance Reduced (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(7, false).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[8].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.mixology + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To Saloon <color=#79b0cf>Drink</color> Rating" +
            " \n• <color=#79b0cf>Drink Revenue</color> Increased (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(8, false).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[9].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.muscle + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Threaten</color> Success Rolls" +
            " \n• Contributes To Saloon <color=#79b0cf>Muscle</color> Rating" +
            " \n• <color=#79b0cf>Build Costs</color> Decreased (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(9, false).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[10].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.savoirFaire + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Befriend</color> Success Rolls" +
            " \n• Contributes To Saloon <color=#79b0cf>Refinement</color> Rating" + 
            "\n• <color=#79b0cf>Non-Supply Purchase</color> Costs Reduced (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(10, true).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[11].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.seduction + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Romance</color> Success Rolls" +
            " \n• <color=#79b0cf>Brothel Revenue</color> Increased (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(11, false).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[12].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.sneakiness + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Robbery</color> Success Rolls" +
            "\n• Town <color=#79b0cf>Suspicion</color> Per Action Reduced (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(12, true).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        CharacterAttributes[13].ToolTipAttached.SetText("BodyText", "<color=#79b0cf>" + GameText.theology + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color>" +
            " \n• Contributes To <color=#79b0cf>Propose</color> Success Rolls" +
            " \n• <color=#79b0cf>Staff Wages, Import</color> Costs Reduced (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(13, true).ToString() + "%</color>)" + StatusBar.instance.GetTooltipStressPenalty() + StatusBar.instance.GetTooltipHealthPenalty() + StatusBar.instance.GetTooltipAddictionPenalty());

        // A building bonus appears only when it is nonzero, as a separate (+n) suffix. The suffix
        // is text only and is not added to the number before it. For example, a leadership label
        // showing (5) with barberBonus 2 becomes (5) (+2). The barber bonus goes on leadership,
        // savoir-faire and seduction.
        if(DeadfallSaloon.PlayerOwner.barberBonus != 0)
        {
            string Barber = " (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.barberBonus.ToString() + "</color>)";
            CharacterAttributes[5].Label.text = CharacterAttributes[5].Label.text + Barber;
            CharacterAttributes[10].Label.text = CharacterAttributes[10].Label.text + Barber;
            CharacterAttributes[11].Label.text = CharacterAttributes[11].Label.text + Barber;
        }

        // The tailor bonus goes on gambling, finances and litigiousness.
        if(DeadfallSaloon.PlayerOwner.tailorBonus != 0)
        {
            string Tailor = " (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.tailorBonus.ToString() + "</color>)";
            CharacterAttributes[3].Label.text = CharacterAttributes[3].Label.text + Tailor;
            CharacterAttributes[4].Label.text = CharacterAttributes[4].Label.text + Tailor;
            CharacterAttributes[6].Label.text = CharacterAttributes[6].Label.text + Tailor;
        }

        // The church bonus goes on cooking, medicine and theology.
        if(DeadfallSaloon.PlayerOwner.churchBonus != 0)
        {
            string Church = " (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.churchBonus.ToString() + "</color>)";
            CharacterAttributes[1].Label.text = CharacterAttributes[1].Label.text + Church;
            CharacterAttributes[7].Label.text = CharacterAttributes[7].Label.text + Church;
            CharacterAttributes[13].Label.text = CharacterAttributes[13].Label.text + Church;
        }

        // The theater bonus goes on abstraction, drama and sneakiness.
        if(DeadfallSaloon.PlayerOwner.theaterBonus != 0)
        {
            string Theater = " (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.theaterBonus.ToString() + "</color>)";
            CharacterAttributes[0].Label.text = CharacterAttributes[0].Label.text + Theater;
            CharacterAttributes[2].Label.text = CharacterAttributes[2].Label.text + Theater;
            CharacterAttributes[12].Label.text = CharacterAttributes[12].Label.text + Theater;
        }

        // This bonus covers only mixology and muscle. Across the five bonus blocks the index sets
        // do not overlap and together cover 0 to 13, so each attribute row can receive at most one
        // suffix.
        if(DeadfallSaloon.PlayerOwner.graveryardPissBonus != 0)
        {
            string Graveyard = " (<color=#79b0cf>+" + DeadfallSaloon.PlayerOwner.graveryardPissBonus.ToString() + "</color>)";
            CharacterAttributes[8].Label.text = CharacterAttributes[8].Label.text + Graveyard;
            CharacterAttributes[9].Label.text = CharacterAttributes[9].Label.text + Graveyard;
        }
    }

    /// <summary>
    /// Lists None, then each gun the town has available, then selects the equipped gun. A gun the
    /// character already holds is listed even when CheckGunAvailable is false, so the current
    /// weapon can still be shown and selected.
    /// </summary>
    private void PopulateWeaponDropdown()
    {
        // Defaults to the GameText none text. All comparisons below are by display-name string.
        string WeaponEquipted = GameText.none;
        if(DeadfallSaloon.PlayerOwner.WeaponEquipped != null)
        {
            WeaponEquipted = DeadfallSaloon.PlayerOwner.WeaponEquipped.GetWeaponName();
        }
        List<string> WeaponOptions = new List<string>();
        WeaponOptions.Add("None");
        // Guns are added in a fixed order, so option indices depend on which earlier guns passed
        // their checks.
        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.derringer) || WeaponEquipted == GameText.derringer)
        {
            WeaponOptions.Add(GameText.derringer);
        }

        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.colt) || WeaponEquipted == GameText.colt)
        {
            WeaponOptions.Add(GameText.colt);
        }

        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.coltNavy) || WeaponEquipted == GameText.coltNavy)
        {
            WeaponOptions.Add(GameText.coltNavy);
        }

        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.winchester) || WeaponEquipted == GameText.winchester)
        {
            WeaponOptions.Add(GameText.winchester);
        }

        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.shotgun) || WeaponEquipted == GameText.shotgun)
        {
            WeaponOptions.Add(GameText.shotgun);
        }

        // The double shotgun is tested by its full name but listed under its short name, which is
        // why the selection loop below needs a special case.
        if(DeadfallSaloon.GameTown.CheckGunAvailable(GameText.doubleShotgun) || WeaponEquipted == GameText.doubleShotgun)
        {
            WeaponOptions.Add(GameText.doubleShotgunShort);
        }

        // Clearing first replaces the previous populate's options instead of appending to them.
        WeaponDropdown.ClearOptions();
        WeaponDropdown.AddOptions(WeaponOptions);

        // The loop counts option indices and sets the dropdown value on a match. For example,
        // options None, derringer and colt with the colt equipped set value 2. If nothing matches,
        // this loop does not set the value. Assigning value raises the dropdown's onValueChanged
        // event, so any listener on it runs during populate.
        int WeaponValue = 0;
        foreach (TMP_Dropdown.OptionData showGun in WeaponDropdown.options)
        {
            if(WeaponEquipted == showGun.text || (WeaponEquipted == GameText.doubleShotgun && showGun.text == GameText.doubleShotgunShort))
            {
                WeaponDropdown.value = WeaponValue;
            }

            WeaponValue++;
        }
    }

    public void EquipWeapon()
    {

    }

    /// <summary>
    /// Shows the weapon name and GetWeaponDamage in parentheses, mapping the double shotgun to its
    /// short name as the dropdown does. With no weapon, only the none text is shown.
    /// </summary>
    private void PopulateFirepowerLabel()
    {
        if(DeadfallSaloon.PlayerOwner.WeaponEquipped != null)
        {
            string WeaponFirepowerName = DeadfallSaloon.PlayerOwner.WeaponEquipped.GetWeaponName();
            if(WeaponFirepowerName == GameText.doubleShotgun)
            {
                WeaponFirepowerName = GameText.doubleShotgunShort;
            }
            FirepowerLabel.Label.text = WeaponFirepowerName + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.WeaponEquipped.GetWeaponDamage().ToString() + "</color>)";
        }
        else
        {
            FirepowerLabel.Label.text = GameText.none;
        }
    }

    /// <summary>
    /// Plays the sub-button sound and passes the caller's index to the character's
    /// UseCopingMechanism. It then repopulates the whole screen so stress, action points,
    /// addictions, button states and tooltips reflect the result.
    /// </summary>
    public void UseCopingMechanic(int _input)
    {
        UISounds.instance.PlaySubButton();
        DeadfallSaloon.PlayerOwner.UseCopingMechanism(_input);
        PopulateScreen();
    }

    /// <summary>
    /// Closes screen 20 through ScreenControllerGame, plays the sound, then opens the character
    /// panel for the spouse. GetSpouse() is read at click time.
    /// </summary>
    public void OpenSpouse()
    {
        ScreenControllerGame.instance.Close(20);
        UISounds.instance.PlaySubButton();
        ScreenControllerGame.instance.OpenCharacterPanel(DeadfallSaloon.PlayerOwner.GetSpouse());
    }
}
