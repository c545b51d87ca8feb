using ModelShark;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One labelled line of a screen: an icon, its text and the tooltip the line shows.
/// </summary>
public class LineIcon : MonoBehaviour
{
    public Image Icon;
    public TextMeshProUGUI Label;
    public TooltipTrigger ToolTipAttached;
}
