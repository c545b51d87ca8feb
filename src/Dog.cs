/*
 * A kind of Pet that adds nothing of its own.
 */
using UnityEngine;
using ChobiAssets.KTP;
using TMPro;

public class Dog : Pet
{
}
