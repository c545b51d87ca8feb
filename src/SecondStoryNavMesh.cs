using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Start and Update have empty bodies, so this component does no work at runtime.
/// </summary>
public class SecondStoryNavMesh : MonoBehaviour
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
