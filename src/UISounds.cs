/*
 * Every public Play method passes its own inspector-assigned clip to the private Play, so all
 * twelve sounds go through one AudioSource and one volume lookup.
 */
using UnityEngine;

/// <summary>
/// The interface's click sounds. Each plays once over the others at the game sound volume.
/// </summary>
public class UISounds : MonoBehaviour
{
    /// <summary>
    /// Set by the first UISounds to wake; any later copy destroys its whole GameObject, so callers
    /// reach these sounds through instance.
    /// </summary>
    public static UISounds instance;

    /// <summary>
    /// PlayOneShot leaves this source's own clip untouched, which lets a click start while an
    /// earlier one is still sounding.
    /// </summary>
    public AudioSource Audio;

    public AudioClip PurchaseClip;
    public AudioClip ButtonClip;
    public AudioClip SubButtonClip;
    public AudioClip SmallButtonClip;
    public AudioClip SaveLoadClip;
    public AudioClip CloseButtonClip;
    public AudioClip SliderClip;
    public AudioClip ResearchClip;
    public AudioClip ChoiceButtonClip;
    public AudioClip CheckboxClip;
    public AudioClip BuildButtonClip;
    public AudioClip AlertButtonClip;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void PlayPurchase()
    {
        Play(PurchaseClip);
    }

    public void PlayButton()
    {
        Play(ButtonClip);
    }

    public void PlaySubButton()
    {
        Play(SubButtonClip);
    }

    public void PlaySmallButton()
    {
        Play(SmallButtonClip);
    }

    public void PlaySaveLoad()
    {
        Play(SaveLoadClip);
    }

    public void PlayCloseButton()
    {
        Play(CloseButtonClip);
    }

    public void PlaySlider()
    {
        Play(SliderClip);
    }

    public void PlayResearch()
    {
        Play(ResearchClip);
    }

    public void PlayChoiceButton()
    {
        Play(ChoiceButtonClip);
    }

    public void PlayCheckbox()
    {
        Play(CheckboxClip);
    }

    public void PlayBuildButton()
    {
        Play(BuildButtonClip);
    }

    public void PlayAlertButton()
    {
        Play(AlertButtonClip);
    }

    private void Play(AudioClip _clip)
    {
        // The volume is read from PlayerPrefs on every click, so a changed setting applies at
        // once; GetFloat gives 0 for a key never stored, so clips are silent until the volume has
        // been saved.
        Audio.PlayOneShot(_clip, PlayerPrefs.GetFloat("gameSoundVolume"));
    }
}
