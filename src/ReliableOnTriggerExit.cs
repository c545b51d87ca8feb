using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sits on a collider that moves through triggers. Unity sends no OnTriggerExit when a collider is
/// disabled or destroyed inside a trigger, so this sends it to every trigger it is still inside.
/// </summary>
public class ReliableOnTriggerExit : MonoBehaviour
{
    private readonly List<GameObject> triggersInside = new List<GameObject>();

    private void OnTriggerEnter(Collider _trigger)
    {
        if (!triggersInside.Contains(_trigger.gameObject))
        {
            triggersInside.Add(_trigger.gameObject);
        }
    }

    private void OnTriggerExit(Collider _trigger)
    {
        triggersInside.Remove(_trigger.gameObject);
    }

    private void OnDisable()
    {
        Collider ownCollider = GetComponent<Collider>();
        foreach (GameObject trigger in triggersInside.ToArray())
        {
            if (trigger != null && trigger.activeInHierarchy)
            {
                trigger.SendMessage("OnTriggerExit", ownCollider, SendMessageOptions.DontRequireReceiver);
            }
        }
        triggersInside.Clear();
    }

    /// <summary>
    /// Tells the helper on _other, if it has one, that _caller has had its exit, so none is sent
    /// to _caller again.
    /// </summary>
    public static void NotifyTriggerExit(Collider _other, GameObject _caller)
    {
        ReliableOnTriggerExit helper = _other.GetComponent<ReliableOnTriggerExit>();
        if (helper != null)
        {
            helper.triggersInside.Remove(_caller);
        }
    }
}
