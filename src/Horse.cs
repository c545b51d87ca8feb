using UnityEngine;

/// <summary>
/// A traveller's horse. It is hidden and silenced while its rider is inside the saloon.
/// </summary>
public class Horse : MonoBehaviour
{
    public Renderer MeshRenderer;
    public bool muteSound;
}
