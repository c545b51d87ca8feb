using UnityEngine;

public class RoadsArray : MonoBehaviour
{
    // Primary array for all roads within sector.

    public static RoadsArray instance;
    [Header("Roads")]
    public GameObject[] Roads;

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
    /// Roads needs at least eight entries, or Start throws before any road is hidden.
    /// </summary>
    void Start ()
    {
        Roads[0].gameObject.SetActive(false);
        Roads[1].gameObject.SetActive(false);
        Roads[2].gameObject.SetActive(false);
        Roads[3].gameObject.SetActive(false);
        Roads[4].gameObject.SetActive(false);
        Roads[5].gameObject.SetActive(false);
        Roads[6].gameObject.SetActive(false);
        Roads[7].gameObject.SetActive(false);
    }

    /// <summary>
    /// Road 0 shows at 5 houses, 1 at 15, 2 at 21, 3 at 25, and 4 and 5 at 31. Roads are only ever
    /// switched on here, so a falling house count hides nothing.
    /// </summary>
    private void Update()
    {
        if (Lists.HousesBuilt.Count >= 5)
        {
            Roads[0].gameObject.SetActive(true);
        }

        if (Lists.HousesBuilt.Count >= 15)
        {
            Roads[1].gameObject.SetActive(true);
        }

        if (Lists.HousesBuilt.Count >= 21)
        {
            Roads[2].gameObject.SetActive(true);
        }

        if (Lists.HousesBuilt.Count >= 25)
        {
            Roads[3].gameObject.SetActive(true);
        }

        if (Lists.HousesBuilt.Count >= 31)
        {
            Roads[4].gameObject.SetActive(true);
            Roads[5].gameObject.SetActive(true);
        }
    }
}
