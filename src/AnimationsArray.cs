/*
 * Holds male and female walking animation clips set in the inspector.
 */
using UnityEngine;

public class AnimationsArray : MonoBehaviour
{
    public AnimationClip MaleWalking;
    public AnimationClip FemaleWalking;
}
