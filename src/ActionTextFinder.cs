/*
 * Starts the ActionTextActivator report coroutine for the given character when it is found among
 * the direct children of the saloon customers object, the interior is shown, it is on the
 * displayed floor and it is within 100 units of the town camera.
 */
using UnityEngine;

public static class ActionTextFinder
{
    public static void ActionLabelFinder(NonPlayerCharacter _citizen, string _message)
    {
        if (SaloonMap.instance.showExterior) return;
        foreach (Transform citizen in SaloonMap.instance.SaloonCustomers.transform.GetComponentInChildren<Transform>())
            if (citizen.GetComponent<Citizen>() != null)
            {
                var citizenData = citizen.GetComponent<Citizen>();
                // These floor checks do not depend on the child being looped over, so a mismatch
                // ends the whole search instead of skipping one child.
                if (_citizen.CharacterMove.CheckOnSecondStory() && !SaloonMap.instance.secondStory) return;

                if (_citizen.CharacterMove.CheckOnSecondStory() == false && SaloonMap.instance.secondStory)
                    return;

                // Skips any checked customer that is 100 units or more from the
                // town camera.
                if (Vector3.Distance(citizenData.transform.position,
                        CameraToggles.instance.TownCamera.transform.position) >= 100)
                    continue;
                // Adjust this for audible range of town dialogue
                if (citizenData == _citizen) citizenData.StartCoroutine(citizenData.GetComponent<ActionTextActivator>().ReportMessage(_message));
            }
    }
}
