/*
 * Holds a status label and a grid object for a staff display.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class StaffContainer : MonoBehaviour
{
    public LineIcon StatusLabel;
    public GameObject Grid;
}
