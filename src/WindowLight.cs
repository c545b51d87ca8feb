/*
 * Controls night lighting for built houses and businesses and for the saloon, along with a
 * post-processing bloom effect. One shared instance is reached through the static field.
 * ChangeBloomSettings sets bloom intensity, and switching it off also runs TurnOffAllLights.
 * RandomlyTurnOnLights and RandomlyTurnOffLights switch window lights by chance and use a
 * WindowArray found under each building. Turning bloom on lights no windows by itself.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class WindowLight : MonoBehaviour
{
    /// <summary>
    /// Points to the first WindowLight to wake; any later copy destroys its whole GameObject in
    /// Awake.
    /// </summary>
    public static WindowLight instance;

    public PostProcessVolume Volume;
    public GameObject Saloon;

    #region ✦ INITIALISATION

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void ChangeBloomSettings(bool _lightOn)
    {
        // Deactivating then reactivating the volume's object leaves it active whatever state it
        // was in before.
        Volume.gameObject.SetActive(false);
        Volume.gameObject.SetActive(true);

        Bloom tempbloom;
        // Expects the profile to hold Bloom settings, because the result is used without checking
        // the returned bool.
        Volume.profile.TryGetSettings(out tempbloom);

        // Bloom intensity is either 20 or 0, with no value in between.
        if (_lightOn)
        {
            //bloom
            tempbloom.intensity.value = 20f;
        }
        else
        {
            //bloom
            tempbloom.intensity.value = 0f;
            // Only the off path touches the lights: it clears every window and lantern as well as
            // the bloom.
            TurnOffAllLights();

        }
    }

    public void RandomlyTurnOnLights()
    {
        // Every built house with a WindowArray gets a one-in-ten draw per window, because
        // Random.Range(0, 10) returns 0 to 9. Its lantern, if it has one, is always switched on.
        foreach (House tempHouse in Lists.HousesBuilt)
        {
            if (tempHouse.GetComponentInChildren<WindowArray>() != null)
            {
                foreach (Window window in tempHouse.GetComponentInChildren<WindowArray>().WindowsAttached)
                {
                    if (Random.Range(0, 10) == 0)
                    {
                        window.TurnOnLight();
                    }
                }

                if (tempHouse.GetComponentInChildren<WindowArray>().Lantern != null)
                {
                    tempHouse.GetComponentInChildren<WindowArray>().Lantern.gameObject.SetActive(true);
                }
            }

        }

        foreach (Business tempBusiness in Lists.BusinessesBuilt)
        {

            if (tempBusiness.GetComponentInChildren<WindowArray>() != null)
            {

                List<Window> TempWindows = tempBusiness.GetComponentInChildren<WindowArray>().WindowsAttached;

                foreach (Window window in TempWindows)
                {
                    if (Random.Range(0, 10) == 0)
                    {
                        window.TurnOnLight();
                    }
                }

                // This runs after the random pass, so every window of business number 36 ends up
                // lit. RandomlyTurnOffLights also skips this business.
                if (tempBusiness.businessNumber == 36)
                {
                    foreach (Window window in TempWindows)
                    {
                        window.TurnOnLight();
                    }
                }

                if (tempBusiness.GetComponentInChildren<WindowArray>().Lantern != null)
                {
                    tempBusiness.GetComponentInChildren<WindowArray>().Lantern.gameObject.SetActive(true);
                }
            }
        }

        // The saloon's WindowArray is read from Saloon itself, not from its children, and all of
        // its windows are lit.
        foreach (Window window in Saloon.GetComponent<WindowArray>().WindowsAttached)
        {
            window.TurnOnLight();
        }
    }

    /// <summary>
    /// Only lit windows are considered, and each has a one-in-three chance of going dark, because
    /// Random.Range(0, 3) returns 0 to 2. Lanterns and saloon windows are left as they are.
    /// </summary>
    public void RandomlyTurnOffLights()
    {
        foreach (House tempHouse in Lists.HousesBuilt)
        {

            if (tempHouse.GetComponentInChildren<WindowArray>() != null)
            {
                foreach (Window tempWindow in tempHouse.GetComponentInChildren<WindowArray>().WindowsAttached)
                {

                    // The window counts as lit when its own GameObject is active, which is the
                    // object holding its Renderer.
                    if (tempWindow.GetComponent<Renderer>().gameObject.activeSelf && Random.Range(0, 3) == 0)
                    {
                        tempWindow.TurnOffLight();
                    }
                }
            }

        }
        foreach (Business tempBusiness in Lists.BusinessesBuilt)
        {
            if (tempBusiness.GetComponentInChildren<WindowArray>() != null)
            {
                List<Window> TempWindows = tempBusiness.GetComponentInChildren<WindowArray>().WindowsAttached;

                if (tempBusiness.businessNumber == 36)
                {
                    // The continue comes before the window loop, so none of this business's
                    // windows are turned off.
                    continue;
                }

                foreach (Window tempWindow in TempWindows)
                {

                    if (tempWindow.GetComponent<Renderer>().gameObject.activeSelf && Random.Range(0, 3) == 0)
                    {
                        tempWindow.TurnOffLight();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Turns off every window and lantern on built houses and businesses, plus every saloon window,
    /// without any random draw.
    /// </summary>
    public void TurnOffAllLights()
    {
        foreach (House tempHouse in Lists.HousesBuilt)
        {
            if (tempHouse.GetComponentInChildren<WindowArray>() != null)
            {
                foreach (Window window in tempHouse.GetComponentInChildren<WindowArray>().WindowsAttached)
                {
                    window.TurnOffLight();
                }
                if (tempHouse.GetComponentInChildren<WindowArray>().Lantern != null)
                {
                    tempHouse.GetComponentInChildren<WindowArray>().Lantern.gameObject.SetActive(false);
                }
            }
        }

        foreach (Business tempBusiness in Lists.BusinessesBuilt)
        {
            if (tempBusiness.GetComponentInChildren<WindowArray>() != null)
            {

                foreach (Window window in tempBusiness.GetComponentInChildren<WindowArray>().WindowsAttached)
                {
                    window.TurnOffLight();
                }
                if (tempBusiness.GetComponentInChildren<WindowArray>().Lantern != null)
                {
                    tempBusiness.GetComponentInChildren<WindowArray>().Lantern.gameObject.SetActive(false);
                }
            }
        }

        foreach (Window window in Saloon.GetComponent<WindowArray>().WindowsAttached)
        {
            window.TurnOffLight();
        }
    }

    #endregion INITIALISATION
}
