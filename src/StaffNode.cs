/*
 * Holds an occupancy flag and an integer staffType for other code.
 */
using UnityEngine;

public class StaffNode : MonoBehaviour
{
    public bool isOccupied;

    public int staffType;
}
