using UnityEngine;

/// <summary>
/// The props a character model can hold: a bottle while drinking or bartending, a spoon while
/// cooking. Models without a spoon leave it empty.
/// </summary>
public class HandItem : MonoBehaviour
{
    public GameObject Bottle;
    public GameObject Spoon;
}
