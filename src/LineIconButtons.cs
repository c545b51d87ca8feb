using ModelShark;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A labelled line with two buttons, such as the decrease and increase buttons beside an attribute.
/// </summary>
public class LineIconButtons : MonoBehaviour
{
    public TextMeshProUGUI Label;
    public TextMeshProUGUI LabelTwo;
    public Button ButtonOne;
    public Button ButtonTwo;
    public TooltipTrigger ToolTipAttached;
}
