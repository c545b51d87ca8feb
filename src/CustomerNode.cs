using UnityEngine;

/// <summary>
/// A spot where a customer is served at an item (bar, gambling table, bed). isSeating marks spots
/// where the customer sits; ChairAssigned is the item it belongs to.
/// </summary>
public class CustomerNode : MonoBehaviour
{
    public bool isOccupied;
    public bool isSeating;
    public SaloonItem ChairAssigned;
}
