/*
 * Empty Unity component with no fields or behaviour of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;
using static DeadfallSaloon;

public class Cow : MonoBehaviour
{
}
