/*
 * Switches a list of light objects on or off together, using lightsOn to ignore calls that would
 * not change the state.
 */
using System.Collections.Generic;
using UnityEngine;

public class SaloonLight : MonoBehaviour
{
    public List<GameObject> LightSources;

    public bool lightsOn = false;

    public void Awake()
    {
        // Sets the flag without activating the objects, so TurnOnLight does nothing until
        // TurnOffLight has run.
        lightsOn = true;
    }

    public void TurnOnLight()
    {
        if (lightsOn == true)
        {
            return;
        }

            foreach (GameObject go in LightSources)
            {
                go.gameObject.SetActive(true);
            }
            lightsOn = true;

    }

    public void TurnOffLight()
    {
        if (lightsOn == false)
        {
            return;
        }

            foreach (GameObject go in LightSources)
            {
                go.gameObject.SetActive(false);
            }
            lightsOn = false;

    }
}
