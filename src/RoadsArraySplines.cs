using System.Collections.Generic;
using UnityEngine;

public class RoadsArraySplines : MonoBehaviour
{
    // Primary array for all roads within sector.

    public static RoadsArraySplines instance;
    [Header("Roads")]
    public List<GameObject> Roads = new List<GameObject>();

    private void Awake()
    {
        // Singleton.
        if (instance == null)
        {
            // if there is no instance already
            // set the instance to this instance
            instance = this;
        }
        else
        if (instance != this)
        {
            // else the instance is another instance of some sort
            // destroy this instance
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Every road starts hidden until the house count reaches a threshold.
    /// </summary>
    void Start()
    {
        foreach (GameObject r in Roads)
        {
            r.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The blocks run in order each frame, so later ones override earlier ones. Road 0 shows only
    /// from 1 to 4 houses, and road 3 only from 21 to 30. Roads needs at least nine entries.
    /// </summary>
    private void Update()
    {
        if (Lists.HousesBuilt.Count >= 1)
        {
            Roads[0].gameObject.SetActive(true);
            Roads[1].gameObject.SetActive(true);
        }

        if (Lists.HousesBuilt.Count >= 5)
        {
            Roads[0].gameObject.SetActive(false);
            Roads[2].gameObject.SetActive(true);
        }

        if (Lists.HousesBuilt.Count >= 21)
        {
            Roads[3].gameObject.SetActive(true);
        }

        if (Lists.HousesBuilt.Count >= 31)
        {
            Roads[3].gameObject.SetActive(false);
            Roads[4].gameObject.SetActive(true);
            Roads[5].gameObject.SetActive(true);
            Roads[6].gameObject.SetActive(true);
            Roads[7].gameObject.SetActive(true);
            Roads[8].gameObject.SetActive(true);
        }
    }
}
