using UnityEngine;

// A node position) where player or bot can sleep.
public class SleepNode : MonoBehaviour
{
    /// <summary>
    /// Plain public flag; nothing in this class sets or clears it.
    /// </summary>
    public bool occupied;
}
