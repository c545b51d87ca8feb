/*
 * Component carrying a single public isOccupied flag, false until other code sets it.
 */
using UnityEngine;
using TMPro;

public class OverflowNode : MonoBehaviour
{
    public bool isOccupied = false;
}
