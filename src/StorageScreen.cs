/*
 * Empty MonoBehaviour: it can be attached to a GameObject but adds no behaviour.
 */
using UnityEngine;

public class StorageScreen : MonoBehaviour {
}
