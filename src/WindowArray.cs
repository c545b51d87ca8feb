using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The windows of a town building that light up at night, and its lantern if it has one.
/// </summary>
public class WindowArray : MonoBehaviour
{
    public List<Window> WindowsAttached = new List<Window>();
    public GameObject Lantern;
}
