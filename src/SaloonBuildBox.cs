/*
 * Fills a build-menu card for one SaloonItem: its name, description, cost, type, storage and bonus
 * icons, and a portrait made by rendering that item's 3D model through the object camera.
 * PopulateBox runs the steps in order. It resets the card, shows only the matching model through
 * ActivateItem, and snapshots it into RawPortrait. It then writes the labels, enables the build
 * button by cash, and lets CheckIcons and CheckRestrictions adjust the result. Both checks may
 * switch the button off or override tooltip text, so their order after the cash test decides the
 * final state.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SaloonBuildBox : MonoBehaviour
{
    /// <summary>
    /// The sprite Portrait is hidden on every fill. RawPortrait shows the rendered snapshot
    /// instead.
    /// </summary>
    [Header("Portrait")]
    public Image Portrait;
    public RawImage RawPortrait;

    [Header("Labels")]
    public TextMeshProUGUI ItemName;
    public TextMeshProUGUI ItemDescription;
    /// <summary>
    /// A line widget whose Label shows the formatted cost and whose ToolTipAttached explains the
    /// cost reduction.
    /// </summary>
    public LineIcon ItemCost;
    /// <summary>
    /// TypeIcon, StorageIcon and BonusIcon are switched and retitled by CheckIcons on every fill.
    /// </summary>
    public BoxIcon TypeIcon;
    public BoxIcon StorageIcon;
    public BoxIcon BonusIcon;

    [Header("Button")]
    public Button BuildButton;

    /// <summary>
    /// Rebuilds the whole card for _item. It starts from a permissive state: button on and card
    /// tooltip off. Only CheckRestrictions can turn that tooltip back on, to explain why building
    /// is blocked.
    /// </summary>
    public void PopulateBox(SaloonItem _item)
    {
        Portrait.gameObject.SetActive(false);
        BuildButton.interactable = true;

        GetComponent<ModelShark.TooltipTrigger>().enabled = false;
        // The model must be activated before the snapshot. Otherwise the camera would render
        // whatever model the previous fill left visible.
        RawPortrait.gameObject.SetActive(true);
        ActivateItem(_item);
        RawPortrait.texture = SnapshotImage(ScreenControllerGame.instance.ObjectCamera);

        // Two fixed decimals, so a cost of 12.5 displays as "$12.50".
        string cost = string.Format("{0:F2}", _item.GetCost());

        ItemName.text = _item.GetName();
        ItemDescription.text = _item.GetDescription();
        ItemCost.Label.text = "(<color=#79b0cf>$" + cost + "</color>)";
        // A zero cost replaces the dollar amount with "--".
        if (_item.GetCost() == 0)
        {
            ItemCost.Label.text = "(<color=#79b0cf>--</color>)";
        }
        // The attribute amount is inserted as a percentage after a minus sign.
        ItemCost.ToolTipAttached.SetText("BodyText", "Build Cost • <color=#79b0cf>Muscle</color> Attribute Reducing Cost (<color=#79b0cf>-" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(9, true) + "%</color>)");

        // Affordability is checked against the saloon's cash, with equality allowed. For example,
        // cash 12.50 against cost 12.50 enables the button, while cash 10 against cost 12.50
        // disables it. This overrides the earlier unconditional enable.
        if (DeadfallSaloon.PlayerSaloon.saloonTotalCash >= _item.GetCost())
        {
            BuildButton.interactable = true;
        }
        else
        {
            BuildButton.interactable = false;
        }

        // Restrictions run last, so they can disable a button that the cash test enabled.
        CheckIcons(_item);
        CheckRestrictions(_item);
    }

    /// <summary>
    /// Shows exactly one preview model. Every model in every category list is first hidden, then
    /// the item's family selects a list and its item number minus the family's base selects the
    /// index in that list.
    /// </summary>
    private void ActivateItem(SaloonItem _Item)
    {
        // Clearing all lists first means that switching between items of different categories
        // leaves no earlier model visible in the snapshot.
        DeactivateListItems(ViewItemsArray.instance.Pianos);
        DeactivateListItems(ViewItemsArray.instance.Entertainment);
        DeactivateListItems(ViewItemsArray.instance.Stages);

        DeactivateListItems(ViewItemsArray.instance.Hangers);
        DeactivateListItems(ViewItemsArray.instance.Mirrors);
        DeactivateListItems(ViewItemsArray.instance.Pictures);
        DeactivateListItems(ViewItemsArray.instance.Heads);
        DeactivateListItems(ViewItemsArray.instance.Rugs);
        DeactivateListItems(ViewItemsArray.instance.DecorExterior);

        DeactivateListItems(ViewItemsArray.instance.Candles);
        DeactivateListItems(ViewItemsArray.instance.WallSconces);
        DeactivateListItems(ViewItemsArray.instance.Fireplaces);
        DeactivateListItems(ViewItemsArray.instance.Chandeliers);
        DeactivateListItems(ViewItemsArray.instance.Lamps);

        DeactivateListItems(ViewItemsArray.instance.Spittoons);
        DeactivateListItems(ViewItemsArray.instance.Tables);
        DeactivateListItems(ViewItemsArray.instance.Chairs);
        DeactivateListItems(ViewItemsArray.instance.Beds);
        DeactivateListItems(ViewItemsArray.instance.FurnitureOther);

        DeactivateListItems(ViewItemsArray.instance.Bars);
        DeactivateListItems(ViewItemsArray.instance.BackBars);
        DeactivateListItems(ViewItemsArray.instance.Stoves);
        DeactivateListItems(ViewItemsArray.instance.Storage);
        DeactivateListItems(ViewItemsArray.instance.UtilityOther);
        DeactivateListItems(ViewItemsArray.instance.UtilityExterior);

        DeactivateListItems(ViewItemsArray.instance.Walls);
        DeactivateListItems(ViewItemsArray.instance.Floors);
        DeactivateListItems(ViewItemsArray.instance.Doors);
        DeactivateListItems(ViewItemsArray.instance.Windows);
        DeactivateListItems(ViewItemsArray.instance.Stairs);
        DeactivateListItems(ViewItemsArray.instance.Balconies);

        DeactivateListItems(ViewItemsArray.instance.WallPaperPattern);
        DeactivateListItems(ViewItemsArray.instance.WallPaperPlain);
        DeactivateListItems(ViewItemsArray.instance.ExteriorSiding);

        // Within a family the numeric ranges do not overlap, so at most one branch assigns list
        // and num. If none matches, list stays empty and num stays 0.
        System.Collections.Generic.List<SaloonItem> list = new System.Collections.Generic.List<SaloonItem>();
        int num = 0;
        switch (_Item.itemFamily)
        {
            // For example, item 115 falls in 110–119 and maps to Entertainment index 5.
            case 100:
                if (_Item.itemNumber >= 100 && _Item.itemNumber < 110)
                {
                    list = ViewItemsArray.instance.Pianos;
                    num = _Item.itemNumber - 100;
                }
                if (_Item.itemNumber >= 110 && _Item.itemNumber < 120)
                {
                    list = ViewItemsArray.instance.Entertainment;
                    num = _Item.itemNumber - 110;
                }
                if (_Item.itemNumber >= 120 && _Item.itemNumber < 130)
                {
                    list = ViewItemsArray.instance.Stages;
                    num = _Item.itemNumber - 120;
                }
                break;
            case 200:
                list = ViewItemsArray.instance.DecorExterior;
                num = _Item.itemNumber - 200;
                break;
            // The 330–359 range has no branch here, so such numbers keep the empty list.
            case 300:
                if (_Item.itemNumber >= 300 && _Item.itemNumber < 310)
                {
                    list = ViewItemsArray.instance.Hangers;
                    num = _Item.itemNumber - 300;
                }
                if (_Item.itemNumber >= 310 && _Item.itemNumber < 320)
                {
                    list = ViewItemsArray.instance.Mirrors;
                    num = _Item.itemNumber - 310;
                }
                if (_Item.itemNumber >= 320 && _Item.itemNumber < 330)
                {
                    list = ViewItemsArray.instance.Pictures;
                    num = _Item.itemNumber - 320;
                }
                if (_Item.itemNumber >= 360 && _Item.itemNumber < 380)
                {
                    list = ViewItemsArray.instance.Rugs;
                    num = _Item.itemNumber - 360;
                }
                if (_Item.itemNumber >= 380 && _Item.itemNumber < 390)
                {
                    list = ViewItemsArray.instance.Heads;
                    num = _Item.itemNumber - 380;
                }
                break;
            // Chandeliers take a 20-wide range. Item 437 maps to Chandeliers index 7.
            case 400:
                if (_Item.itemNumber >= 400 && _Item.itemNumber < 410)
                {
                    list = ViewItemsArray.instance.Candles;
                    num = _Item.itemNumber - 400;
                }
                if (_Item.itemNumber >= 410 && _Item.itemNumber < 420)
                {
                    list = ViewItemsArray.instance.WallSconces;
                    num = _Item.itemNumber - 410;
                }
                if (_Item.itemNumber >= 420 && _Item.itemNumber < 430)
                {
                    list = ViewItemsArray.instance.Fireplaces;
                    num = _Item.itemNumber - 420;
                }
                if (_Item.itemNumber >= 430 && _Item.itemNumber < 450)
                {
                    list = ViewItemsArray.instance.Chandeliers;
                    num = _Item.itemNumber - 430;
                }
                if (_Item.itemNumber >= 450 && _Item.itemNumber < 460)
                {
                    list = ViewItemsArray.instance.Lamps;
                    num = _Item.itemNumber - 450;
                }
                break;
            // For example, item 523 is in 510–529 and maps to Tables index 13.
            case 500:
                if (_Item.itemNumber >= 500 && _Item.itemNumber < 510)
                {
                    list = ViewItemsArray.instance.Spittoons;
                    num = _Item.itemNumber - 500;
                }
                if (_Item.itemNumber >= 510 && _Item.itemNumber < 530)
                {
                    list = ViewItemsArray.instance.Tables;
                    num = _Item.itemNumber - 510;
                }
                if (_Item.itemNumber >= 530 && _Item.itemNumber < 550)
                {
                    list = ViewItemsArray.instance.Chairs;
                    num = _Item.itemNumber - 530;
                }
                if (_Item.itemNumber >= 550 && _Item.itemNumber < 560)
                {
                    list = ViewItemsArray.instance.Beds;
                    num = _Item.itemNumber - 550;
                }
                if (_Item.itemNumber >= 560 && _Item.itemNumber < 600)
                {
                    list = ViewItemsArray.instance.FurnitureOther;
                    num = _Item.itemNumber - 560;
                }
                break;
            // Item 655 is in 650–679 and maps to Storage index 5. Item 695 maps to UtilityExterior
            // index 5.
            case 600:
                if (_Item.itemNumber >= 600 && _Item.itemNumber < 620)
                {
                    list = ViewItemsArray.instance.Bars;
                    num = _Item.itemNumber - 600;
                }
                if (_Item.itemNumber >= 620 && _Item.itemNumber < 640)
                {
                    list = ViewItemsArray.instance.BackBars;
                    num = _Item.itemNumber - 620;
                }
                if (_Item.itemNumber >= 640 && _Item.itemNumber < 650)
                {
                    list = ViewItemsArray.instance.Stoves;
                    num = _Item.itemNumber - 640;
                }
                if (_Item.itemNumber >= 650 && _Item.itemNumber < 680)
                {
                    list = ViewItemsArray.instance.Storage;
                    num = _Item.itemNumber - 650;
                }
                if (_Item.itemNumber >= 680 && _Item.itemNumber < 690)
                {
                    list = ViewItemsArray.instance.UtilityOther;
                    num = _Item.itemNumber - 680;
                }
                if (_Item.itemNumber >= 690 && _Item.itemNumber < 700)
                {
                    list = ViewItemsArray.instance.UtilityExterior;
                    num = _Item.itemNumber - 690;
                }
                break;
            case 800:
                list = ViewItemsArray.instance.Walls;
                num = _Item.itemNumber - 800;
                break;
            // Family 810 shares the Walls list with an offset of 809, so item 810 maps to Walls
            // index 1.
            case 810:
                list = ViewItemsArray.instance.Walls;
                num = _Item.itemNumber - 809;
                break;
            case 900:
                list = ViewItemsArray.instance.Floors;
                num = _Item.itemNumber - 900;
                break;
            case 1000:
                list = ViewItemsArray.instance.Doors;
                num = _Item.itemNumber - 1000;
                break;
            case 1100:
                list = ViewItemsArray.instance.Windows;
                num = _Item.itemNumber - 1100;
                break;
            case 1200:
                if (_Item.itemNumber >= 1200 && _Item.itemNumber < 1210)
                {
                    list = ViewItemsArray.instance.WallPaperPattern;
                    num = _Item.itemNumber - 1200;
                }
                if (_Item.itemNumber >= 1210 && _Item.itemNumber < 1220)
                {
                    list = ViewItemsArray.instance.WallPaperPlain;
                    num = _Item.itemNumber - 1210;
                }
                break;
            case 1300:
                list = ViewItemsArray.instance.ExteriorSiding;
                num = _Item.itemNumber - 1300;
                break;
            case 1400:
                list = ViewItemsArray.instance.Stairs;
                num = _Item.itemNumber - 1400;
                break;
            case 1500:
                list = ViewItemsArray.instance.Balconies;
                num = _Item.itemNumber - 1500;
                break;
            case 0:
                break;
        }
        // The chosen entry is indexed directly with no bounds or null check, so the list must
        // contain a non-null item at num.
        list[num].gameObject.SetActive(true);
    }

    /// <summary>
    /// Hides every non-null entry. Null slots in the category lists are skipped instead of
    /// dereferenced.
    /// </summary>
    private void DeactivateListItems(System.Collections.Generic.List<SaloonItem> _List)
    {
        foreach (SaloonItem saloonItem in _List)
        {
            if (saloonItem != null)
            {
                saloonItem.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Renders the camera once into its target texture and copies the pixels into a new Texture2D.
    /// The camera must have a targetTexture, which also sets the snapshot's size.
    /// </summary>
    private Texture2D SnapshotImage(Camera _Cam)
    {
        // ReadPixels reads from whichever RenderTexture is active, so the camera's target is made
        // active for the copy, and the previous one is restored afterwards so other rendering is
        // not affected.
        RenderTexture active = RenderTexture.active;
        RenderTexture.active = _Cam.targetTexture;
        _Cam.Render();
        Texture2D texture2D = new Texture2D(_Cam.targetTexture.width, _Cam.targetTexture.height);
        texture2D.ReadPixels(new Rect(0f, 0f, (float)_Cam.targetTexture.width, (float)_Cam.targetTexture.height), 0, 0);
        // Apply uploads the copied pixels so the RawImage can display them.
        texture2D.Apply();
        RenderTexture.active = active;
        return texture2D;
    }

    /// <summary>
    /// Sets the type, storage and bonus icons through a series of independent checks. Later checks
    /// overwrite the sprite and tooltip set by earlier ones, so their order decides which type wins
    /// when ranges overlap.
    /// </summary>
    private void CheckIcons(SaloonItem _item)
    {
        BonusIcon.gameObject.SetActive(false);
        StorageIcon.gameObject.SetActive(false);

        // Refinement is the default type. Any of the item-number checks below replaces it.
        if (_item.GetRefinement() != 0)
        {
            TypeIcon.Icon.sprite = GameSprites.instance.BuildBoxIcons[0];
            TypeIcon.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Refinement</color> Item \n(<color=#79b0cf>+" + _item.GetRefinement() + "</color>) Refinement");
        }
        // This range includes 130. Items 112, 120 and 121 are described as needing no staff and
        // show their entertainment value. Other numbers in the range are described as needing
        // staff.
        if (_item.itemNumber >= 100 && _item.itemNumber <= 130)
        {
            TypeIcon.Icon.sprite = GameSprites.instance.BuildBoxIcons[1];
            if (_item.itemNumber == 112 || _item.itemNumber == 120 || _item.itemNumber == 121)
            {
                TypeIcon.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Entertainment</color> Item (<color=#79b0cf>No Staff</color> Required)\n(<color=#79b0cf>+" + _item.GetEntertainment() + "</color>) Entertainment");
            }
            else
            {
                TypeIcon.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Entertainment</color> Item (<color=#79b0cf>Staff</color> Required)");
            }
        }
        // The cooking range includes 650, which overlaps the start of the Storage list's range.
        if (_item.itemNumber >= 640 && _item.itemNumber <= 650)
        {
            TypeIcon.Icon.sprite = GameSprites.instance.BuildBoxIcons[3];
            TypeIcon.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Cooking</color> Item (<color=#79b0cf>Staff</color> Required)");
        }
        // Every number from 690 up is labelled a structure item. Item 690 itself is hidden again
        // by the next check.
        if (_item.itemNumber >= 690)
        {
            TypeIcon.Icon.sprite = GameSprites.instance.BuildBoxIcons[2];
            TypeIcon.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Structure</color> Item");
        }
        // Items 680–690 show no type icon at all.
        if (_item.itemNumber >= 680 && _item.itemNumber <= 690)
        {
            TypeIcon.gameObject.SetActive(false);
        }

        // A storage item without refinement hides the type icon, leaving only the storage icon.
        // When refinement is also present, both icons stay visible.
        if (_item.GetStorage() != 0)
        {
            if (_item.GetRefinement() == 0)
            {
                TypeIcon.gameObject.SetActive(false);
            }
            StorageIcon.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "Storage Item \n(<color=#79b0cf>+" + _item.GetStorage() + "</color>) Storage");
            StorageIcon.gameObject.SetActive(true);
        }

        // Only the listed item numbers get the bonus icon, whose tooltip comes from the item's own
        // bonus description.
        if (_item.itemNumber == 550 || _item.itemNumber == 560 || _item.itemNumber == 562 || _item.itemNumber == 600 || _item.itemNumber == 601 || _item.itemNumber == 602 || _item.itemNumber == 620 || _item.itemNumber == 621 || _item.itemNumber == 622 || _item.itemNumber == 640 || _item.itemNumber == 641 || _item.itemNumber == 642 || _item.itemNumber == 680 || _item.itemNumber == 681 || _item.itemNumber == 682)
        {
            BonusIcon.gameObject.SetActive(true);
            BonusIcon.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Bonus</color> Item \n" + _item.GetBonusDescription());
        }

        // This repeats the 680–690 hide after the storage and bonus steps.
        if (_item.itemNumber >= 680 && _item.itemNumber <= 690)
        {
            TypeIcon.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Applies three independent blocking rules, each of which disables the button and turns on the
    /// card tooltip. When more than one rule matches, the last matching rule's text is the one
    /// shown.
    /// </summary>
    private void CheckRestrictions(SaloonItem _item)
    {
        // In partial mode, indoor second-story building is blocked. Items in families 1100 and
        // 1200 are exempt.
        if (DeadfallSaloon.instance.isPartial && !SaloonMap.instance.showExterior && SaloonMap.instance.secondStory && _item.itemFamily != 1100 && _item.itemFamily != 1200)
        {
            GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Second Floor</color> Construction Unavailable For <color=#79b0cf>Demo</color>");
            BuildButton.interactable = false;
            GetComponent<ModelShark.TooltipTrigger>().enabled = true;
        }

        // While the exterior is shown, only items flagged as exterior may be built.
        if (SaloonMap.instance.showExterior && _item.exteriorItem == false)
        {
            GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Interior Item</color> Cannot Be Built <color=#79b0cf>Outdoors</color>");
            BuildButton.interactable = false;
            GetComponent<ModelShark.TooltipTrigger>().enabled = true;
        }

        // Only one bar counter (items 600–602) may exist indoors. All built items are scanned, and
        // any one of the three numbers already present blocks the others.
        if (SaloonMap.instance.showExterior == false && (_item.itemNumber == 600 || _item.itemNumber == 601 || _item.itemNumber == 602))
        {
            bool flag = false;
            foreach (SaloonItem saloonItem in Lists.SaloonItemsBuilt)
            {
                if (saloonItem.itemNumber == 600 || saloonItem.itemNumber == 601 || saloonItem.itemNumber == 602)
                {
                    flag = true;
                }
            }
            if (flag)
            {
                GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "<color=#79b0cf>Bar Counters</color> Already Built");
                BuildButton.interactable = false;
                GetComponent<ModelShark.TooltipTrigger>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Plays the build-button sound through the shared UI sound player.
    /// </summary>
    public void PlayButtonSound()
    {
        UISounds.instance.PlayBuildButton();
    }
}
