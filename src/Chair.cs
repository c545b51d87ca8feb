using UnityEngine;

/// <summary>
/// A seat: its sitting node, and whether it stands where customers may not go.
/// </summary>
public class Chair : MonoBehaviour
{
    public SittingNode SittingNodeAttached;
    public bool onRestrictedArea;
}
