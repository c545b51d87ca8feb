using UnityEngine;

/// <summary>
/// Marks a mask mesh that belongs to a wall; the wall keeps a list of its own.
/// </summary>
public class MaskObject : MonoBehaviour
{
}
