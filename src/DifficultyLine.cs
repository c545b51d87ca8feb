/*
 * Holds only a row's label and dropdown references, with no logic.
 */
using UnityEngine;
using TMPro;

public class DifficultyLine : MonoBehaviour
{
    public TextMeshProUGUI Label;
    public TMP_Dropdown Dropdown;
}
