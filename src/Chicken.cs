using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;
using static DeadfallSaloon;

/// <summary>
/// Component whose Start and Update have empty bodies, so it adds no behaviour.
/// </summary>
public class Chicken : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
