using UnityEngine;

/// <summary>
/// The load page; the save boxes are generated into Grid.
/// </summary>
public class LoadScreen : MonoBehaviour
{
    public Transform Grid;
}
