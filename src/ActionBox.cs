using ModelShark;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One service row of the business panel. The panel reuses the rows for every building and fills
/// each field itself.
/// </summary>
public class ActionBox : MonoBehaviour
{
    public TextMeshProUGUI HeadingLabel;
    public TextMeshProUGUI DescriptionLabel;
    public LineIcon CostLabel;
    public LineIcon InventoryLabel;
    public LineIcon CountdownLabel;
    public Image Portrait;
    public Button ActionButton;
    public Toggle AutoPurchaseToggle;

    /// <summary>
    /// Puts back the row's own tooltips before a card sets its text: mode 0 for a service or a
    /// one-time item, 1 for a supply, and none for a row such as a loan.
    /// </summary>
    public void Tooltips(int _mode = -1)
    {
        ActionButton.GetComponent<TooltipTrigger>().SetText("BodyText", "Purchase");
        CountdownLabel.ToolTipAttached.SetText("BodyText", "Hours Until <color=#79b0cf>Available</color>");

        switch (_mode)
        {
            case 0:
                CostLabel.ToolTipAttached.SetText("BodyText", "Cost");
                InventoryLabel.ToolTipAttached.SetText("BodyText", "Amount <color=#79b0cf>Available</color>");
                break;
            case 1:
                CostLabel.ToolTipAttached.SetText("BodyText", "Cost Per <color=#79b0cf>Shipment</color>");
                InventoryLabel.ToolTipAttached.SetText("BodyText", "Amount <color=#79b0cf>Available</color> For Purchase");
                break;
            default:
                CostLabel.ToolTipAttached.SetText("BodyText", "Amount");
                InventoryLabel.ToolTipAttached.SetText("BodyText", "Availability");
                break;
        }
    }
}
