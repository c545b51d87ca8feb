/*
 * Declares an empty MonoBehaviour base type with no members of its own.
 */
using UnityEngine;

public class Pet : MonoBehaviour
{

}
