using UnityEngine;

/// <summary>
/// A brothel bed (item 113) and the hired prostitute working it, if any.
/// </summary>
public class BrothelBed : MonoBehaviour
{
    public NonPlayerCharacter Prostitute;
}
