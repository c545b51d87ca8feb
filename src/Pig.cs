/*
 * A MonoBehaviour component whose Start and Update methods run no statements.
 */
using UnityEngine;

public class Pig : MonoBehaviour
{
    private void Start()
    {
        
    }

    private void Update()
    {
        
    }
}
