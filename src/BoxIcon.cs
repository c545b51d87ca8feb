using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An icon on a build box; its tooltip sits on the same object.
/// </summary>
public class BoxIcon : MonoBehaviour
{
    public Image Icon;
}
