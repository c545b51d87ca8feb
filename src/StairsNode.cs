/*
 * A scene marker component whose Start and Update do nothing.
 */
using UnityEngine;

public class StairsNode : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }
}
