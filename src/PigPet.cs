/*
 * Derives from Pet without adding members, inheriting Pet's MonoBehaviour base.
 */
using UnityEngine;

public class PigPet : Pet
{

}
