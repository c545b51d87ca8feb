using UnityEngine;

/// <summary>
/// Marks the inner face of a wall, which Wall and DoorWallManager show and hide.
/// </summary>
public class WallInside : MonoBehaviour
{
}
