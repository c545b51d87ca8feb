/*
 * Drives the new-game setup screen, where the player edits the owner's name, sex, portrait, age,
 * trait and attribute points, names the saloon and town, and picks difficulty settings before
 * starting. Every edit handler writes straight into the shared DeadfallSaloon singletons
 * (PlayerOwner, PlayerSaloon, GameTown, instance) and then usually calls PopulateScreen, which
 * redraws every widget from that model. The UI therefore never holds its own copy of the
 * character; it is a view rebuilt after each change. Open must run before the screen is used,
 * because it resets the shared lists and references and then does the first redraw. StartGame
 * turns the chosen economy into starting cash, arms the event-chain timers, fades to black and
 * then asks SaveLoad to load the game scene.
 */
using ModelShark;
using System;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// MonoBehaviour that owns the setup screen's widgets. All the character and game state it edits
/// lives in DeadfallSaloon's static and singleton objects, so several instances of this component
/// would all edit the same data.
/// </summary>
public class SetupScreen : MonoBehaviour
{
    [Header("Portrait")]
    public Image Portrait;

    [Header("Names")]
    public TMP_InputField GivenNameField;
    public TMP_InputField SurnameField;
    public TMP_InputField TownNameField;
    public TMP_InputField SaloonNameField;

    [Header("Labels")]
    public LineIcon AttributePointsLabel;
    public LineIcon AttributePointsTwoLabel;
    public LineIcon HealthLabel;
    public TextMeshProUGUI AgeLabel;
    public TextMeshProUGUI AgeNumberLabel;
    public TextMeshProUGUI SaloonLabel;
    public TextMeshProUGUI TownLabel;

    [Header("Labels")]
    public TextMeshProUGUI OriginStoryLabel;
    public LineIcon OriginAttribute;
    public LineIcon OriginAttributeTwo;

    [Header("Sliders")]
    public Slider AgeSlider;

    [Header("Dropdown - Traits")]
    public TMP_Dropdown TraitDropdown;

    [Header("Dropdown - Settings")]
    public DifficultyLine EconomyDropdown;
    public DifficultyLine TownspeopleDropdown;
    public DifficultyLine StressDropdown;
    public DifficultyLine ActionRollDropdown;
    public DifficultyLine SuspicionDropdown;
    public DifficultyLine TownGrowthDropdown;

    [Header("Dropdown - Premade")]
    public DifficultyLine PremadeDropdown;

    [Header("Buttons")]
    public Button MaleButton;
    public Button FemaleButton;
    public Button StartGameButton;

    [Header("Toggles")]
    public Toggle PlayerToggle;
    public Toggle ChainToggle;

    [Header("Attributes")]
    public LineIconButtons[] CharacterAttributes;
    /// <summary>
    /// Snapshot of the owner's attribute values, refilled by BuildAttributesArray on every
    /// PopulateScreen. It uses the same index order as CharacterAttributes.
    /// </summary>
    int[] Stats;
    /// <summary>
    /// Step used by shift-clicks on the plus and minus buttons. The button tooltips print this
    /// value, so changing it here keeps the tooltip text correct.
    /// </summary>
    int shiftClickAmount = 5;
    /// <summary>
    /// When true, StartGameButton stays disabled while any attribute points are unspent.
    /// </summary>
    public bool requireAllPoints = true;
    /// <summary>
    /// Subtracted from GameData.maximumSkillAmount to give the highest value an attribute can reach
    /// on this screen. UpdateButtons and the shift-increase clamp in AdjustAttribute both use it.
    /// </summary>
    int maxMinus = 50;
    /// <summary>
    /// Set once per frame in Update so that the button click callbacks can tell whether either
    /// Shift key is held.
    /// </summary>
    bool shiftKeyDown;

    void Update()
    {
        // Input.GetKey reports whether the key is held during this frame. Polling both keys every
        // frame keeps the flag current when a button's onClick fires.
        shiftKeyDown = Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift);

    }

    /// <summary>
    /// Entry point each time the screen is shown. It resets shared game state, selects the first
    /// prebuilt saloon and builds the whole UI from the freshly reset model.
    /// </summary>
    public void Open()
    {
        // Lists are cleared and references reset before anything reads PlayerOwner, PlayerSaloon
        // or GameTown, so the redraw below shows the reset state and not leftovers from an earlier
        // session.
        Lists.ClearLists();
        DeadfallSaloon.instance.ResetReferences();

        // In the partial build, the start screen's ComingSoon object is hidden while this screen
        // is open; Close shows it again.
        if (DeadfallSaloon.instance.isPartial)
        {
            ScreenController.instance.StartScreen.ComingSoon.gameObject.SetActive(false);
        }

        // The dropdown is set to index 0 and the loader index is set directly as well, so
        // SaveLoad's prebuilt-saloon index matches the dropdown even if no change event fires.
        prebuiltSaloonDropdown.value = 0;
        UpdatePrebuiltSaloon(0);
        PopulateScreen();

        // In the partial build, any option whose text contains "Silver Dollar" is removed. This
        // runs after the value was set to 0, and on later opens RemoveAll simply finds nothing
        // left to remove.
        if(DeadfallSaloon.instance.isPartial)
        {
            prebuiltSaloonDropdown.options.RemoveAll(c => c.text.Contains("Silver Dollar"));
        }
    }

    /// <summary>
    /// Rebuilds every widget on the screen from the current model: name fields, tooltips,
    /// difficulty dropdowns, toggles, sex buttons, age and health labels, point labels, attribute
    /// rows, origin trait display and the Start button state. Almost every edit handler calls this
    /// afterwards, so any new widget that shows model data should be refreshed here.
    /// </summary>
    void PopulateScreen()
    {
        PopulatePortrait();

        // The text fields are overwritten from the model, so text typed but not yet committed
        // through a Change handler is replaced by the stored name.
        GivenNameField.text = DeadfallSaloon.PlayerOwner.citizenGivenName;
        SurnameField.text = DeadfallSaloon.PlayerOwner.citizenSurname;
        SaloonNameField.text = DeadfallSaloon.PlayerSaloon.saloonName;
        TownNameField.text = DeadfallSaloon.GameTown.townName;

        SaloonLabel.GetComponent<TooltipTrigger>().SetText("BodyText", "Name Of Your <color=#79b0cf>Saloon</color>");
        TownLabel.GetComponent<TooltipTrigger>().SetText("BodyText", "Name Of The <color=#79b0cf>Town</color>");

        EconomyDropdown.Label.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Economy</color>\n• Determines Supply Prices, Upkeep Costs, And Prices Of Food And Drink In Your Saloon");
        TownspeopleDropdown.Label.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Townspeople</color>\n• <color=#79b0cf>Pleasant</color> Townspeople Aren't Naturally Prejudiced Toward Saloon Owners And Will Rarely Be <color=#79b0cf>Nemesis Characters</color> When First Moving To Town. \n•<color=#79b0cf>Assholes</color> Townspeople Are Slightly Suspicious Of Saloon Owners And Have A Higher Chance Of Becoming <color=#79b0cf>Nemesis Characters</color> When Moving To Town (This Is The Option To Take If You're Into Being Hated And <color=#79b0cf>Murdering</color>, <color=#79b0cf>Robbing</color>, And <color=#79b0cf>Framing</color> Folks For Crimes They Didn't Commit)");
        StressDropdown.Label.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Stress</color>\n• Determines The Amount Of Stress You Gain Each Day");
        ActionRollDropdown.Label.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Stress</color>\n• Determines The Chance Of Becoming Addicted To A Vice");
        SuspicionDropdown.Label.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Stress</color>\n• Determines The Amount Of Suspicion Increases From Criminal Acts");
        TownGrowthDropdown.Label.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Town Growth</color>\n• Determines The Speed At Which The Town Grows Around Your Saloon");

        PremadeDropdown.Label.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Premade Saloon</color>\n• Use A <color=#79b0cf>Premade Saloon Floorplan</color> With A Few Tables As Well As Some Important Items Setup (Bar, Stove, Safe, Workbench, Cutting Table). \n\nThe Floorplans Are Ready For You To Decorate.");


        // These dropdowns show the stored settings. Townspeople is backed by diseaseSetting and
        // ActionRoll by addictionSetting, and the matching Change handlers write to the same
        // fields.
        EconomyDropdown.Dropdown.value = DeadfallSaloon.instance.economySetting;
        TownspeopleDropdown.Dropdown.value = DeadfallSaloon.instance.diseaseSetting;
        StressDropdown.Dropdown.value = DeadfallSaloon.instance.stressSetting;
        ActionRollDropdown.Dropdown.value = DeadfallSaloon.instance.addictionSetting;
        SuspicionDropdown.Dropdown.value = DeadfallSaloon.instance.suspicionSetting;
        TownGrowthDropdown.Dropdown.value = DeadfallSaloon.instance.townGrowthSetting;

        PlayerToggle.GetComponentInChildren<TextMeshProUGUI>().GetComponent<TooltipTrigger>().SetText("BodyText", "Show Your Player <color=#79b0cf>Avatar</color>");
        ChainToggle.GetComponentInChildren<TextMeshProUGUI>().GetComponent<TooltipTrigger>().SetText("BodyText", "Enable/Disable Event Chains That Can Potentially End Your Game");

        PlayerToggle.isOn = DeadfallSaloon.GameTown.showAvatar;
        ChainToggle.isOn = DeadfallSaloon.GameTown.showEventChains;
        // The button for the current sex is made non-interactable so it reads as the selected one.
        // Sex 0 disables MaleButton, and RandomizeNameDice uses the same convention, drawing male
        // names when sex is 0.
        if (DeadfallSaloon.PlayerOwner.sex == 0)
        {
            MaleButton.interactable = false;
            FemaleButton.interactable = true;
        }
        else
        {
            MaleButton.interactable = true;
            FemaleButton.interactable = false;
        }

        AgeLabel.text = GameText.age;
        AgeNumberLabel.text = "<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.age.ToString() + "</color>";
        // GetHealth is read fresh on each redraw, so the label follows any change made by
        // ChangeAge.
        HealthLabel.Label.text = GameText.health + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetHealth().ToString() + "</color>)";
        HealthLabel.ToolTipAttached.SetText("BodyText", "Choose Between More Health Or More Attributes");

        AttributePointsLabel.Label.text = GameText.attributePoints + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.attributePoints.ToString() + "</color>)";
        AttributePointsLabel.ToolTipAttached.SetText("BodyText", "Points Available To Spend On Attributes • Decreasing Health Increases Attribute Points Available");
        // Both point labels show the same number. They exist so the count is visible in two places
        // on the screen.
        AttributePointsTwoLabel.Label.text = GameText.attributePoints + " (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.attributePoints.ToString() + "</color>)";
        AttributePointsTwoLabel.ToolTipAttached.SetText("BodyText", "Points Available To Spend On Attributes • Decreasing Health Increases Attribute Points Available");


        // Stats must be refreshed before the loop below, because UpdateButtons decides each row's
        // button states from Stats[i].
        BuildAttributesArray();

        // RemoveAllListeners runs on every redraw before the AddListener calls below. Without it,
        // each PopulateScreen would stack another AdjustAttribute callback, and one click would
        // change a stat several times. It clears only listeners added from script; persistent
        // listeners set in the Inspector stay.
        for (int i = 0; i < CharacterAttributes.Length; i++)
        {
            CharacterAttributes[i].ButtonOne.onClick.RemoveAllListeners();
            CharacterAttributes[i].ButtonTwo.onClick.RemoveAllListeners();
            UpdateButtons(CharacterAttributes[i].ButtonOne, CharacterAttributes[i].ButtonTwo, Stats[i]);
        }

        CharacterAttributes[0].Label.text = GameText.abstraction;
        CharacterAttributes[0].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.abstraction.ToString() + "</color>)";
        // Each row's ButtonOne calls AdjustAttribute with -1 and ButtonTwo with +1. The index
        // passed must match the switch cases in AdjustAttribute and the Stats order. A shift-click
        // replaces these amounts inside AdjustAttribute.
        CharacterAttributes[0].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(0, -1); });
        CharacterAttributes[0].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(0, 1); });

        CharacterAttributes[1].Label.text = GameText.cooking;
        CharacterAttributes[1].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.cooking.ToString() + "</color>)";
        CharacterAttributes[1].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(1, -1); });
        CharacterAttributes[1].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(1, 1); });

        CharacterAttributes[2].Label.text = GameText.drama;
        CharacterAttributes[2].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.drama.ToString() + "</color>)";
        CharacterAttributes[2].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(2, -1); });
        CharacterAttributes[2].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(2, 1); });

        CharacterAttributes[3].Label.text = GameText.gambling;
        CharacterAttributes[3].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.gambling.ToString() + "</color>)";
        CharacterAttributes[3].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(3, -1); });
        CharacterAttributes[3].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(3, 1); });

        CharacterAttributes[4].Label.text = GameText.finances;
        CharacterAttributes[4].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.finances.ToString() + "</color>)";
        CharacterAttributes[4].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(4, -1); });
        CharacterAttributes[4].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(4, 1); });

        CharacterAttributes[5].Label.text = GameText.leadership;
        CharacterAttributes[5].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.leadership.ToString() + "</color>)";
        CharacterAttributes[5].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(5, -1); });
        CharacterAttributes[5].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(5, 1); });

        CharacterAttributes[6].Label.text = GameText.litigiousness;
        CharacterAttributes[6].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.litigiousness.ToString() + "</color>)";
        CharacterAttributes[6].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(6, -1); });
        CharacterAttributes[6].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(6, 1); });

        CharacterAttributes[7].Label.text = GameText.medicine;
        CharacterAttributes[7].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.medicine.ToString() + "</color>)";
        CharacterAttributes[7].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(7, -1); });
        CharacterAttributes[7].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(7, 1); });

        CharacterAttributes[8].Label.text = GameText.mixology;
        CharacterAttributes[8].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.mixology.ToString() + "</color>)";
        CharacterAttributes[8].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(8, -1); });
        CharacterAttributes[8].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(8, 1); });

        CharacterAttributes[9].Label.text = GameText.muscle;
        CharacterAttributes[9].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.muscle.ToString() + "</color>)";
        CharacterAttributes[9].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(9, -1); });
        CharacterAttributes[9].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(9, 1); });

        CharacterAttributes[10].Label.text = GameText.savoirFaire;
        CharacterAttributes[10].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.savoirFaire.ToString() + "</color>)";
        CharacterAttributes[10].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(10, -1); });
        CharacterAttributes[10].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(10, 1); });

        CharacterAttributes[11].Label.text = GameText.seduction;
        CharacterAttributes[11].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.seduction.ToString() + "</color>)";
        CharacterAttributes[11].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(11, -1); });
        CharacterAttributes[11].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(11, 1); });

        CharacterAttributes[12].Label.text = GameText.sneakiness;
        CharacterAttributes[12].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.sneakiness.ToString() + "</color>)";
        CharacterAttributes[12].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(12, -1); });
        CharacterAttributes[12].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(12, 1); });

        CharacterAttributes[13].Label.text = GameText.theology;
        CharacterAttributes[13].LabelTwo.text = "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.theology.ToString() + "</color>)";
        CharacterAttributes[13].ButtonOne.onClick.AddListener(delegate { AdjustAttribute(13, -1); });
        CharacterAttributes[13].ButtonTwo.onClick.AddListener(delegate { AdjustAttribute(13, 1); });

        for (int i = 0; i < CharacterAttributes.Length; i++)
        {
            // Tooltips are rebuilt with the current shiftClickAmount on each redraw. For example,
            // with the value 5 the increase tooltip ends "Increase by 5".
            CharacterAttributes[i].ButtonOne.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Decrease</color> • <color=#79b0cf>-Click</color> To Decrease by <color=#79b0cf>" + shiftClickAmount + "</color>");
            CharacterAttributes[i].ButtonTwo.GetComponent<TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Increase</color> • <color=#79b0cf>Shift-Click</color> To Increase by <color=#79b0cf>" + shiftClickAmount + "</color>");
        }



        // Each row's main tooltip comes from Tooltip(), using the Attributes member that matches
        // the row index given above.
        CharacterAttributes[0].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Abstraction));
        CharacterAttributes[1].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Cooking));
        CharacterAttributes[2].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Drama));
        CharacterAttributes[3].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Gambling));
        CharacterAttributes[4].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Finances));
        CharacterAttributes[5].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Leadership));
        CharacterAttributes[6].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Litigiousness));
        CharacterAttributes[7].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Medicine));
        CharacterAttributes[8].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Mixology));
        CharacterAttributes[9].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Muscle));
        CharacterAttributes[10].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.SavoirFaire));
        CharacterAttributes[11].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Seduction));
        CharacterAttributes[12].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Sneakiness));
        CharacterAttributes[13].ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Theology));

        PopulateOrigin();

        // The Start button is gated only when requireAllPoints is set and points remain. Zero or
        // negative points leave it enabled.
        if(DeadfallSaloon.PlayerOwner.attributePoints > 0 && requireAllPoints)
        {
            StartGameButton.interactable = false;
            StartGameButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Cannot Start Game Until All <color=#79b0cf>Attribute Points</color> Have Been Assigned");
        }
        else
        {
            StartGameButton.interactable = true;
            StartGameButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Start Game");
        }
    }


    /// <summary>
    /// The large portrait sprite is chosen by CitizenSprites from the owner's current data, so
    /// NextPortrait, PreviousPortrait and ChangeSex only need to change the owner and then call
    /// this.
    /// </summary>
    void PopulatePortrait()
    {
        Portrait.sprite = CitizenSprites.instance.GetPortraitLarge(DeadfallSaloon.PlayerOwner);
    }

    /// <summary>
    /// Shows the origin story and the two attributes that the trait in TraitDropdown boosts. Values
    /// 0 to 6 each pick a fixed pair; any other value skips the switch and leaves the icons,
    /// tooltips and base label text as they were.
    /// </summary>
    void PopulateOrigin()
    {
        OriginStoryLabel.text = DeadfallSaloon.PlayerOwner.originStory;

        // The sprite indices follow the same attribute order as Stats. For example, case 0 uses 10
        // and 11, which are savoirFaire and seduction, matching its labels and tooltips.
        switch (TraitDropdown.value)
        {
            case 0:
                OriginAttribute.Icon.sprite = AttributeSprites.instance.Attributes[10];
                OriginAttributeTwo.Icon.sprite = AttributeSprites.instance.Attributes[11];
                OriginAttribute.Label.text = GameText.savoirFaire;
                OriginAttributeTwo.Label.text = GameText.seduction;
                OriginAttribute.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.SavoirFaire));
                OriginAttributeTwo.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Seduction));
                break;
            case 1:
                OriginAttribute.Icon.sprite = AttributeSprites.instance.Attributes[1];
                OriginAttributeTwo.Icon.sprite = AttributeSprites.instance.Attributes[12];
                OriginAttribute.Label.text = GameText.cooking;
                OriginAttributeTwo.Label.text = GameText.sneakiness;
                OriginAttribute.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Cooking));
                OriginAttributeTwo.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Sneakiness));
                break;
            case 2:
                OriginAttribute.Icon.sprite = AttributeSprites.instance.Attributes[5];
                OriginAttributeTwo.Icon.sprite = AttributeSprites.instance.Attributes[2];
                OriginAttribute.Label.text = GameText.leadership;
                OriginAttributeTwo.Label.text = GameText.drama;
                OriginAttribute.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Leadership));
                OriginAttributeTwo.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Drama));
                break;
            case 3:
                OriginAttribute.Icon.sprite = AttributeSprites.instance.Attributes[13];
                OriginAttributeTwo.Icon.sprite = AttributeSprites.instance.Attributes[7];
                OriginAttribute.Label.text = GameText.theology;
                OriginAttributeTwo.Label.text = GameText.medicine;
                OriginAttribute.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Theology));
                OriginAttributeTwo.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Medicine));
                break;
            case 4:
                OriginAttribute.Icon.sprite = AttributeSprites.instance.Attributes[8];
                OriginAttributeTwo.Icon.sprite = AttributeSprites.instance.Attributes[6];
                OriginAttribute.Label.text = GameText.mixology;
                OriginAttributeTwo.Label.text = GameText.litigiousness;
                OriginAttribute.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Mixology));
                OriginAttributeTwo.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Litigiousness));
                break;
            case 5:
                OriginAttribute.Icon.sprite = AttributeSprites.instance.Attributes[0];
                OriginAttributeTwo.Icon.sprite = AttributeSprites.instance.Attributes[4];
                OriginAttribute.Label.text = GameText.abstraction;
                OriginAttributeTwo.Label.text = GameText.finances;
                OriginAttribute.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Abstraction));
                OriginAttributeTwo.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Finances));
                break;
            case 6:
                OriginAttribute.Icon.sprite = AttributeSprites.instance.Attributes[3];
                OriginAttributeTwo.Icon.sprite = AttributeSprites.instance.Attributes[9];
                OriginAttribute.Label.text = GameText.gambling;
                OriginAttributeTwo.Label.text = GameText.muscle;
                OriginAttribute.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Gambling));
                OriginAttributeTwo.ToolTipAttached.SetText("BodyText", Tooltip(Attributes.Muscle));
                break;
        }

        // The bonus suffix is added after the switch so every case shares it. If
        // GameData.attributeBonusAmount were 5, case 0's first label would read "Savoir Faire
        // (+5)" with the number coloured.
        OriginAttribute.Label.text = OriginAttribute.Label.text + " (<color=#79b0cf>+" + GameData.attributeBonusAmount + "</color>)";
        OriginAttributeTwo.Label.text = OriginAttributeTwo.Label.text + " (<color=#79b0cf>+" + GameData.attributeBonusAmount + "</color>)";

    }

    /// <summary>
    /// Builds the rich-text tooltip body for one attribute. The name comes from GameText and the
    /// bullet lines are fixed text with TextMeshPro color tags. An enum value with no case returns
    /// the empty string set at the start.
    /// </summary>
    public string Tooltip(Attributes _Input)
    {
        string _Output = "";

        switch (_Input)
        {
            case Attributes.Abstraction:
                _Output = "<color=#79b0cf>" + GameText.abstraction + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Investigation</color> Success Rolls " +
                    "\n• <color=#79b0cf>Research Time</color> Decreased With Each Point";
                break;
            case Attributes.Cooking:
                _Output = "<color=#79b0cf>" + GameText.cooking + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To Saloon <color=#79b0cf>Cooking</color> Rating " +
                    "\n• <color=#79b0cf>Food Revenue</color> Increased With Each Point";
                break;
            case Attributes.Drama:
                _Output = "<color=#79b0cf>" + GameText.drama + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Regale</color> Success Rolls " +
                    "\n•Contributes To Saloon <color=#79b0cf>Entertainment</color> Rating " +
                    "\n• <color=#79b0cf>Opium Revenue</color> Increased With Each Point";
                break;
            case Attributes.Gambling:
                _Output = "<color=#79b0cf>" + GameText.gambling + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Entice</color> Success Rolls " +
                    "\n• <color=#79b0cf>Gambling Revenue</color> Increased With Each Point";
                break;
            case Attributes.Finances:
                _Output = "<color=#79b0cf>" + GameText.finances + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Blackmail</color> Success Rolls" +
                    "\n• <color=#79b0cf>Supply Purchase Costs</color> Decreased With Each Point";
                break;
            case Attributes.Leadership:
                _Output = "<color=#79b0cf>" + GameText.leadership + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Duel</color> Success Rolls " +
                    "\n•Contributes To Saloon <color=#79b0cf>Service</color> Rating " +
                    "\n• <color=#79b0cf>Upkeep Costs</color> Decreased With Each Point";
                break;
            case Attributes.Litigiousness:
                _Output = "<color=#79b0cf>" + GameText.litigiousness + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Sue</color> Success Rolls " +
                    "\n• <color=#79b0cf>Business Purchase</color> Costs Decreased With Each Point";
                break;
            case Attributes.Medicine:
                _Output = "<color=#79b0cf>" + GameText.medicine + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Murder</color> Success Rolls " +
                    "\n• Chance Of <color=#79b0cf>Addiction</color>, <color=#79b0cf>Disease</color> Decreased With Each Point";
                break;
            case Attributes.Mixology:
                _Output = "<color=#79b0cf>" + GameText.mixology + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To Saloon <color=#79b0cf>Drink</color> Rating " +
                    "\n• <color=#79b0cf>Alcohol Revenue</color> Increased With Each Point";
                break;
            case Attributes.Muscle:
                _Output = "<color=#79b0cf>" + GameText.muscle + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Threaten</color> Success Rolls " +
                    "\n•Contributes To Saloon <color=#79b0cf>Muscle</color> Rating " +
                    "\n• <color=#79b0cf>Build Costs</color> Reduced With Each Point";
                break;
            case Attributes.SavoirFaire:
                _Output = "<color=#79b0cf>" + GameText.savoirFaire + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Befriend</color> Success Rolls " +
                    "\n•Contributes To Saloon <color=#79b0cf>Refinement</color> Rating " +
                    "\n• <color=#79b0cf>Non-Supply Costs</color> Decreased With Each Point";
                break;
            case Attributes.Seduction:
                _Output = "<color=#79b0cf>" + GameText.seduction + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Romance</color> Success Rolls " +
                    "\n• <color=#79b0cf>Brothel Revenue</color> Increased With Each Point";
                break;
            case Attributes.Sneakiness:
                _Output = "<color=#79b0cf>" + GameText.sneakiness + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Robbery</color> Success Rolls " +
                    "\n• Town <color=#79b0cf>Suspicion</color> Decreased With Each Point</color>)";
                break;
            case Attributes.Theology:
                _Output = "<color=#79b0cf>" + GameText.theology + "</color> • Used In <color=#79b0cf>Events</color> And Townspeople <color=#79b0cf>Interactions</color> " +
                    "\n• Contributes To <color=#79b0cf>Propose</color> Success Rolls " +
                    "\n• <color=#79b0cf>Staff Wages / Import Costs</color> Decreased With Each Point";
                break;
        }

        return _Output;
    }

    /// <summary>
    /// Called when the surname field is committed. The value is copied into the model before the
    /// redraw, because PopulateScreen writes the model back into the field.
    /// </summary>
    public void ChangeCharacterSurname()
    {
        DeadfallSaloon.PlayerOwner.citizenSurname = SurnameField.text;
        PopulateScreen();
    }

    public void ChangeCharacterGivenName()
    {
        DeadfallSaloon.PlayerOwner.citizenGivenName = GivenNameField.text;
        PopulateScreen();
    }

    /// <summary>
    /// Writes both name fields into the model without redrawing, so the screen is left untouched
    /// while the values are stored.
    /// </summary>
    public void ChangeCharacterName()
    {
        DeadfallSaloon.PlayerOwner.citizenGivenName = GivenNameField.text;
        DeadfallSaloon.PlayerOwner.citizenSurname = SurnameField.text;
    }

    /// <summary>
    /// The redraw runs after the model write so the saloon field shows the stored value.
    /// </summary>
    public void ChangeSaloonName()
    {
        DeadfallSaloon.PlayerSaloon.saloonName = SaloonNameField.text;
        PopulateScreen();
    }

    public void ChangeTownName()
    {
        DeadfallSaloon.GameTown.townName = TownNameField.text;
        PopulateScreen();
    }


    /// <summary>
    /// Picks a new given name from the pool for the owner's sex, plus a new surname, and then
    /// redraws so the name fields show the result.
    /// </summary>
    public void RandomizeNameDice()
    {
        if(DeadfallSaloon.PlayerOwner.sex == 0)
        {
            DeadfallSaloon.PlayerOwner.citizenGivenName = NameGenerator.MaleNames();
        }
        else
        {
            DeadfallSaloon.PlayerOwner.citizenGivenName = NameGenerator.FemaleNames();
        }

        DeadfallSaloon.PlayerOwner.citizenSurname = NameGenerator.Surnames();
        PopulateScreen();
    }

    public void RandomizeSaloonNameDice()
    {
        DeadfallSaloon.PlayerSaloon.saloonName = NameGenerator.SaloonNames();
        PopulateScreen();
    }

    public void RandomizeTownNameDice()
    {
        DeadfallSaloon.GameTown.townName = NameGenerator.TownNames();
        PopulateScreen();
    }

    /// <summary>
    /// Steps the portrait index forward and wraps to 0. The wrap uses MalePortraitsLarge.Length
    /// whatever the owner's sex; if that array held 10 sprites, index 9 would become 10 and then
    /// reset to 0.
    /// </summary>
    public void NextPortrait()
    {
        DeadfallSaloon.PlayerOwner.portraitNumber++;
        if (DeadfallSaloon.PlayerOwner.portraitNumber == CitizenSprites.instance.MalePortraitsLarge.Length)
        {
            DeadfallSaloon.PlayerOwner.portraitNumber = 0;
        }
        PopulatePortrait();
    }

    /// <summary>
    /// Steps the portrait index back. Going below 0 wraps to the last index of MalePortraitsLarge,
    /// so 0 becomes -1 and then Length - 1.
    /// </summary>
    public void PreviousPortrait()
    {
        DeadfallSaloon.PlayerOwner.portraitNumber--;
        if (DeadfallSaloon.PlayerOwner.portraitNumber == -1)
        {
            DeadfallSaloon.PlayerOwner.portraitNumber = CitizenSprites.instance.MalePortraitsLarge.Length - 1;
        }
        PopulatePortrait();
    }
    /// <summary>
    /// The sex is set before SetPortrait, so the portrait is chosen after the new sex is in place.
    /// The full redraw then updates the sex buttons and portrait.
    /// </summary>
    public void ChangeSex(int _input)
    {
        DeadfallSaloon.PlayerOwner.SetSex(_input);
        DeadfallSaloon.PlayerOwner.SetPortrait();
        PopulateScreen();
    }

    /// <summary>
    /// Called when the age slider moves. The slider value is cast to int, which truncates any
    /// fraction, so 34.9 becomes 34.
    /// </summary>
    public void ChangeAge()
    {

        int _amount = (int)AgeSlider.value;

        // The calls run in this fixed order: age, starting health, base attributes, starting
        // attribute points, and last the trait from TraitDropdown. Each later step can rely on the
        // values set by the ones before it. As a result, an age change re-runs the attribute setup
        // from the start.
        DeadfallSaloon.PlayerOwner.SetAge(_amount);
        DeadfallSaloon.PlayerOwner.SetStartingHealth();
        DeadfallSaloon.PlayerOwner.SetBaseAttributes();
        DeadfallSaloon.PlayerOwner.SetStartingAttributePoints();
        DeadfallSaloon.PlayerOwner.ChooseCharacterTrait(TraitDropdown.value);

        // The slider sound plays on every value change the slider reports.
        UISounds.instance.PlaySlider();

        PopulateScreen();
    }

    /// <summary>
    /// The chosen index is stored unchanged. StartGame reads economySetting values 0, 1 and 2 to
    /// set starting cash.
    /// </summary>
    public void ChangeEconomy()
    {
        DeadfallSaloon.instance.economySetting = EconomyDropdown.Dropdown.value;
        PopulateScreen();
    }

    public void ChangeStress()
    {
        DeadfallSaloon.instance.stressSetting = StressDropdown.Dropdown.value;
        PopulateScreen();
    }

    /// <summary>
    /// The Townspeople dropdown is stored in diseaseSetting, the same field PopulateScreen reads to
    /// show it.
    /// </summary>
    public void ChangeTownspeople()
    {
        DeadfallSaloon.instance.diseaseSetting = TownspeopleDropdown.Dropdown.value;
        PopulateScreen();
    }

    /// <summary>
    /// The ActionRoll dropdown is stored in addictionSetting, the same field PopulateScreen reads
    /// to show it.
    /// </summary>
    public void ChangeActionRoll()
    {
        DeadfallSaloon.instance.addictionSetting = ActionRollDropdown.Dropdown.value;
        PopulateScreen();
    }

    public void ChangeSuspicion()
    {
        DeadfallSaloon.instance.suspicionSetting = SuspicionDropdown.Dropdown.value;
        PopulateScreen();
    }

    public void ChangeTownGrowth()
    {
        DeadfallSaloon.instance.townGrowthSetting = TownGrowthDropdown.Dropdown.value;
        PopulateScreen();
    }

    public void ChangePremadeSetting()
    {

    }

    /// <summary>
    /// No redraw is needed here, because the toggle that calls this already shows the new state.
    /// </summary>
    public void SetPlayerAvatar(bool _show)
    {
        DeadfallSaloon.GameTown.showAvatar = _show;
    }

    public void SetEventChains(bool _show)
    {
        DeadfallSaloon.GameTown.showEventChains = _show;
    }

    /// <summary>
    /// Re-runs the attribute setup for a newly chosen trait, in the same order as ChangeAge but
    /// leaving age and health alone.
    /// </summary>
    public void ChooseTrait()
    {
        DeadfallSaloon.PlayerOwner.SetBaseAttributes();
        DeadfallSaloon.PlayerOwner.SetStartingAttributePoints();
        DeadfallSaloon.PlayerOwner.ChooseCharacterTrait(TraitDropdown.value);
        PopulateScreen();
    }

    /// <summary>
    /// Allocates a 16-slot array and fills slots 0 to 13 from the owner. Slots 14 and 15 stay 0.
    /// Because it is rebuilt from the model on each redraw, it never drifts from PlayerOwner.
    /// </summary>
    public void BuildAttributesArray()
    {
        Stats = new int[16];
        Stats[0] = DeadfallSaloon.PlayerOwner.abstraction;
        Stats[1] = DeadfallSaloon.PlayerOwner.cooking;
        Stats[2] = DeadfallSaloon.PlayerOwner.drama;
        Stats[3] = DeadfallSaloon.PlayerOwner.gambling;
        Stats[4] = DeadfallSaloon.PlayerOwner.finances;
        Stats[5] = DeadfallSaloon.PlayerOwner.leadership;
        Stats[6] = DeadfallSaloon.PlayerOwner.litigiousness;
        Stats[7] = DeadfallSaloon.PlayerOwner.medicine;
        Stats[8] = DeadfallSaloon.PlayerOwner.mixology;
        Stats[9] = DeadfallSaloon.PlayerOwner.muscle;
        Stats[10] = DeadfallSaloon.PlayerOwner.savoirFaire;
        Stats[11] = DeadfallSaloon.PlayerOwner.seduction;
        Stats[12] = DeadfallSaloon.PlayerOwner.sneakiness;
        Stats[13] = DeadfallSaloon.PlayerOwner.theology;
    }

    /// <summary>
    /// Changes one attribute and moves the same amount into or out of the point pool, then redraws.
    /// _input is the row index (0 to 13) and _amount is +1 or -1 from the buttons. With Shift held,
    /// the amount is recomputed below. Without Shift, +1 spends one point and -1 refunds one.
    /// </summary>
    public void AdjustAttribute(int _input, int _amount)
    {
        // The click sound plays before any checks, so it plays even when the computed amount comes
        // out as 0.
        UISounds.instance.PlaySubButton();

        if (shiftKeyDown)
        {
            // SHIFT INCREASE
            if(_amount > 0)
            {

                if (DeadfallSaloon.PlayerOwner.attributePoints >= shiftClickAmount)
                {                    
                    _amount = shiftClickAmount;
                }
                else
                {
                    // With fewer than shiftClickAmount points left, every remaining point goes
                    // into this stat, up to the same cap. For example, 3 points left gives +3.
                    _amount = DeadfallSaloon.PlayerOwner.attributePoints;
                }

                // Clamps the shift increase so the stat does not pass maximumSkillAmount minus
                // maxMinus. CheckIfEnoughToIncrease returns the current stat value. With a cap of
                // 50, a stat at 48 and 10 points left, the amount starts at 5; 48 + 5 = 53 reaches
                // the cap, so the amount becomes 50 - 48 = 2.
                if (_amount + CheckIfEnoughToIncrease(_input) >= GameData.maximumSkillAmount - maxMinus)
                {
                    _amount = GameData.maximumSkillAmount - maxMinus - CheckIfEnoughToIncrease(_input);
                }
            }
            // DECREASE
            else
            {
                // CheckIfEnoughToDeduce returns the current stat value, so this branch runs when
                // the stat is at least shiftClickAmount. The step is then -5, shrunk if needed so
                // the stat stops at 15. For example, a stat of 30 gives -5 and lands on 25, while
                // a stat of 18 gives 18 - 5 = 13, which is at most 15, so the amount becomes -(18
                // - 15) = -3 and the stat lands on 15.
                if(-CheckIfEnoughToDeduce(_input) <= -shiftClickAmount)
                {
                    _amount = -shiftClickAmount;
                    Debug.Log(CheckIfEnoughToDeduce(_input));
                    if (CheckIfEnoughToDeduce(_input) - shiftClickAmount <= 15)
                    {
                        Debug.Log("Amount");
                        _amount = -(CheckIfEnoughToDeduce(_input) - 15);
                    }
                }
                else
                {
                    // With the stat below shiftClickAmount, the amount is minus the whole current
                    // value.
                    _amount = -CheckIfEnoughToDeduce(_input);
                }
            }
        }
      
        // The cases follow the same index order as Stats and CharacterAttributes. An index outside
        // 0 to 13 changes no stat but still adjusts attributePoints below.
        switch (_input)
        {
            case 0:
                DeadfallSaloon.PlayerOwner.abstraction = DeadfallSaloon.PlayerOwner.abstraction + _amount;
                break;
            case 1:
                DeadfallSaloon.PlayerOwner.cooking = DeadfallSaloon.PlayerOwner.cooking + _amount;
                break;
            case 2:
                DeadfallSaloon.PlayerOwner.drama = DeadfallSaloon.PlayerOwner.drama + _amount;
                break;
            case 3:
                DeadfallSaloon.PlayerOwner.gambling = DeadfallSaloon.PlayerOwner.gambling + _amount;
                break;
            case 4:
                DeadfallSaloon.PlayerOwner.finances = DeadfallSaloon.PlayerOwner.finances + _amount;
                break;
            case 5:
                DeadfallSaloon.PlayerOwner.leadership = DeadfallSaloon.PlayerOwner.leadership + _amount;
                break;
            case 6:
                DeadfallSaloon.PlayerOwner.litigiousness = DeadfallSaloon.PlayerOwner.litigiousness + _amount;
                break;
            case 7:
                DeadfallSaloon.PlayerOwner.medicine = DeadfallSaloon.PlayerOwner.medicine + _amount;
                break;
            case 8:
                DeadfallSaloon.PlayerOwner.mixology = DeadfallSaloon.PlayerOwner.mixology + _amount;
                break;
            case 9:
                DeadfallSaloon.PlayerOwner.muscle = DeadfallSaloon.PlayerOwner.muscle + _amount;
                break;
            case 10:
                DeadfallSaloon.PlayerOwner.savoirFaire = DeadfallSaloon.PlayerOwner.savoirFaire + _amount;
                break;
            case 11:
                DeadfallSaloon.PlayerOwner.seduction = DeadfallSaloon.PlayerOwner.seduction + _amount;
                break;
            case 12:
                DeadfallSaloon.PlayerOwner.sneakiness = DeadfallSaloon.PlayerOwner.sneakiness + _amount;
                break;
            case 13:
                DeadfallSaloon.PlayerOwner.theology = DeadfallSaloon.PlayerOwner.theology + _amount;
                break;
        }

        // Subtracting the signed amount keeps stat plus points constant. For example, +5 spends 5
        // points and -3 returns 3.
        DeadfallSaloon.PlayerOwner.attributePoints -= _amount;

        PopulateScreen();
    }

    /// <summary>
    /// Sets one row's minus and plus buttons. Both start enabled, and then each rule can only
    /// disable them, so the checks do not depend on their order. Minus is disabled at or below
    /// GameData.attributeStartAmount. Plus is disabled at or above the cap, or when no points
    /// remain.
    /// </summary>
    public void UpdateButtons(Button _buttonOne, Button _buttonTwo, int _stat)
    {
        _buttonOne.interactable = true;
        _buttonTwo.interactable = true;
        if (_stat <= GameData.attributeStartAmount)
        {
            _buttonOne.interactable = false;
        }
        if (_stat >= GameData.maximumSkillAmount - maxMinus)
        {
            _buttonTwo.interactable = false;
        }

        if (DeadfallSaloon.PlayerOwner.attributePoints <= 0)
        {
            _buttonTwo.interactable = false;
        }
    }

    /// <summary>
    /// Returns the current value of the attribute at the given index, not a yes or no. An unknown
    /// index returns 0. AdjustAttribute uses it for the shift-decrease step.
    /// </summary>
    public int CheckIfEnoughToDeduce(int _input)
    {
        int _output = 0;

        switch (_input)
        {
            case 0:
                _output = DeadfallSaloon.PlayerOwner.abstraction;
                break;
            case 1:
                _output = DeadfallSaloon.PlayerOwner.cooking;
                break;
            case 2:
                _output = DeadfallSaloon.PlayerOwner.drama;
                break;
            case 3:
                _output = DeadfallSaloon.PlayerOwner.gambling;
                break;
            case 4:
                _output = DeadfallSaloon.PlayerOwner.finances;
                break;
            case 5:
                _output = DeadfallSaloon.PlayerOwner.leadership;
                break;
            case 6:
                _output = DeadfallSaloon.PlayerOwner.litigiousness;
                break;
            case 7:
                _output = DeadfallSaloon.PlayerOwner.medicine;
                break;
            case 8:
                _output = DeadfallSaloon.PlayerOwner.mixology;
                break;
            case 9:
                _output = DeadfallSaloon.PlayerOwner.muscle;
                break;
            case 10:
                _output = DeadfallSaloon.PlayerOwner.savoirFaire;
                break;
            case 11:
                _output = DeadfallSaloon.PlayerOwner.seduction;
                break;
            case 12:
                _output = DeadfallSaloon.PlayerOwner.sneakiness;
                break;
            case 13:
                _output = DeadfallSaloon.PlayerOwner.theology;
                break;
        }

        return _output;
    }

    /// <summary>
    /// Reads the same stats as CheckIfEnoughToDeduce with the same index order and the same 0 for
    /// an unknown index. AdjustAttribute uses it for the shift-increase clamp.
    /// </summary>
    public int CheckIfEnoughToIncrease(int _input)
    {
        int _output = 0;

        switch (_input)
        {
            case 0:
                _output = DeadfallSaloon.PlayerOwner.abstraction;
                break;
            case 1:
                _output = DeadfallSaloon.PlayerOwner.cooking;
                break;
            case 2:
                _output = DeadfallSaloon.PlayerOwner.drama;
                break;
            case 3:
                _output = DeadfallSaloon.PlayerOwner.gambling;
                break;
            case 4:
                _output = DeadfallSaloon.PlayerOwner.finances;
                break;
            case 5:
                _output = DeadfallSaloon.PlayerOwner.leadership;
                break;
            case 6:
                _output = DeadfallSaloon.PlayerOwner.litigiousness;
                break;
            case 7:
                _output = DeadfallSaloon.PlayerOwner.medicine;
                break;
            case 8:
                _output = DeadfallSaloon.PlayerOwner.mixology;
                break;
            case 9:
                _output = DeadfallSaloon.PlayerOwner.muscle;
                break;
            case 10:
                _output = DeadfallSaloon.PlayerOwner.savoirFaire;
                break;
            case 11:
                _output = DeadfallSaloon.PlayerOwner.seduction;
                break;
            case 12:
                _output = DeadfallSaloon.PlayerOwner.sneakiness;
                break;
            case 13:
                _output = DeadfallSaloon.PlayerOwner.theology;
                break;
        }

        return _output;
    }

    /// <summary>
    /// Finalizes the settings and starts the transition into the game. Music fades over 1 second,
    /// the same time FadeToBlack waits before loading.
    /// </summary>
    public void StartGame()
    {
        GameMusic.instance.FadeOutMusic(1f);

        // The stress and suspicion adjustments run here, at start, rather than when the dropdowns
        // change, so only the final choice is applied.
        DeadfallSaloon.instance.AdjustStressSettings();
        DeadfallSaloon.instance.AdjustSuspicionSettings();

        // Economy 0 doubles the starting cash, 1 keeps it and 2 halves it. If
        // GameData.startingCash were 1000, these give 2000, 1000 and 500. Any other value leaves
        // saloonTotalCash as it was.
        if (DeadfallSaloon.instance.economySetting == 0)
        {
            DeadfallSaloon.PlayerSaloon.saloonTotalCash = GameData.startingCash * 2f;
            
        }
        if (DeadfallSaloon.instance.economySetting == 1)
        {
            DeadfallSaloon.PlayerSaloon.saloonTotalCash = GameData.startingCash;
        }
        if (DeadfallSaloon.instance.economySetting == 2)
        {
            DeadfallSaloon.PlayerSaloon.saloonTotalCash = GameData.startingCash / 2f;
        }

        // Only the outlaw chain is marked active. All four chains get a countdown of 240.
        DeadfallSaloon.OutlawChain.questActive = true;
        DeadfallSaloon.OutlawChain.timeCountdown = 240;
        DeadfallSaloon.FirebrandChain.timeCountdown = 240;
        DeadfallSaloon.BusinessChain.timeCountdown = 240;
        DeadfallSaloon.PinkertonChain.timeCountdown = 240;

        // StartCoroutine runs FadeToBlack up to its first yield straight away, so the overlay is
        // already active before the log lines below run. The scene load comes one second later.
        StartCoroutine(FadeToBlack());

        Debug.Log("Economy: " + DeadfallSaloon.instance.economySetting + " | Disease: " + DeadfallSaloon.instance.diseaseSetting + " | Stress: " + DeadfallSaloon.instance.stressSetting + " | Addiction: " + DeadfallSaloon.instance.addictionSetting + " | Suspicion: " + DeadfallSaloon.instance.suspicionSetting + " | Town: " + DeadfallSaloon.instance.townGrowthSetting);
        Debug.Log("Avatar: " + DeadfallSaloon.GameTown.showAvatar + " | Event Chain: " + DeadfallSaloon.GameTown.showEventChains);

    }

    /// <summary>
    /// Shows the full-screen black overlay, waits one second of scaled game time, and then starts
    /// the scene load, so the load begins behind a dark screen.
    /// </summary>
    IEnumerator FadeToBlack()
    {
        ScreenController.instance.FadeToBlack.gameObject.SetActive(true);
        yield return new WaitForSeconds(1f);
        ProceedToStartNewGame();
    }

    public void ProceedToStartNewGame()
    {
        // Hands off to SaveLoad with scene argument 1 and a null second argument.
        SaveLoad.instance.InitializeLoadScene(1, null);
    }

    /// <summary>
    /// Hides this screen, plays the close sound and, in the partial build, shows the ComingSoon
    /// object again, undoing what Open hid.
    /// </summary>
    public void Close()
    {
        gameObject.SetActive(false);
        UISounds.instance.PlayCloseButton();

        if (DeadfallSaloon.instance.isPartial)
        {
            ScreenController.instance.StartScreen.ComingSoon.gameObject.SetActive(true);
        }
    }

    [Header("Prebuilt Saloons")]
    public TMP_Dropdown prebuiltSaloonDropdown;

    /// <summary>
    /// Stores the dropdown index as the prebuilt loader's saloonIndex, which SaveLoad holds until
    /// the game scene loads.
    /// </summary>
    public void UpdatePrebuiltSaloon(int n)
    {
        SaveLoad.instance.prebuiltSaloonLoader.saloonIndex = n;
    }
}
