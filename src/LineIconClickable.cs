using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A line with a small portrait and a name that opens something when its button is clicked.
/// </summary>
public class LineIconClickable : MonoBehaviour
{
    public Image Portrait;
    public TextMeshProUGUI Label;
    public Button Button;
}
