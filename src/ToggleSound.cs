/*
 * Forwards PlayToggleSound to the shared UISounds checkbox sound.
 */
using UnityEngine;

public class ToggleSound : MonoBehaviour
{
    public void PlayToggleSound()
    {
        UISounds.instance.PlayCheckbox();
    }
}
