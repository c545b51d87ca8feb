/*
 * Empty MonoBehaviour with no members, so it adds no behaviour.
 */
using TMPro;
using UnityEngine;

public class TownScreen : MonoBehaviour {
}
