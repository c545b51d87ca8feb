using UnityEngine;

/// <summary>
/// A plate prop on a table or counter; its fader sits on a child object. Only plates whose
/// plateType matches the saloon's are used.
/// </summary>
public class Plate : MonoBehaviour
{
    public ItemFader FaderChildAttached;
    public int plateType;
}
