using UnityEngine;

/// <summary>
/// A bottle prop on a table or counter. Only bottles whose bottleType matches the saloon's are
/// shown when a drink is served.
/// </summary>
public class Bottle : MonoBehaviour
{
    public ItemFader FaderAttached;
    public int bottleType;
}
