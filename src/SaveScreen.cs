using UnityEngine;

/// <summary>
/// The in-game save page; the new-save box and the save boxes are generated into Grid.
/// </summary>
public class SaveScreen : MonoBehaviour
{
    public Transform Grid;
}
