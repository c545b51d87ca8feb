using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A yes/no popup. Callers set the question and add their own listener to YesButton; No and Yes
/// both end in Close.
/// </summary>
public class ProceedBox : MonoBehaviour
{
    public TextMeshProUGUI BoxLabel;
    public Button YesButton;

    public void Close()
    {
        YesButton.onClick.RemoveAllListeners();
        gameObject.SetActive(false);
    }
}
