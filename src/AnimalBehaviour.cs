using UnityEngine;

/// <summary>
/// Marks an animal; a parked one (a horse tied up in town) calls out more often.
/// </summary>
public class AnimalBehaviour : MonoBehaviour
{
    public bool parked;
}
