using TMPro;
using UnityEngine;

/// <summary>
/// One alert icon of the side panel; its tooltip sits on the same object.
/// </summary>
public class SideAlertBox : MonoBehaviour
{
    public TextMeshProUGUI TempLabel;
}
