using UnityEngine;

/// <summary>
/// Marks one supply entry of the shipment screen; the screen holds them by category.
/// </summary>
public class SupplyBox : MonoBehaviour
{
}
