using UnityEngine;

// A placement for someone to sit at.
public class SittingNode : MonoBehaviour
{
    public bool isOccupied; // Has someone reserved this node?
    /// <summary>
    /// Public, so Unity serializes it and it can be set in the Inspector.
    /// </summary>
    public SaloonItem ChairAssigned; // The furniture object.
}
