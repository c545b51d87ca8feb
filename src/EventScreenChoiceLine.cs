using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One numbered choice of a dialogue: the button and the text written on it.
/// </summary>
public class EventScreenChoiceLine : MonoBehaviour
{
    public Button EventChoiceButton;
    public TextMeshProUGUI EventChoiceText;
}
