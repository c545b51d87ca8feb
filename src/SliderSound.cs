using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

// Place on sliders to play the slider sound effect.
public class SliderSound : MonoBehaviour
{
    public Slider AttachedSlider;

    // Start is called before the first frame update
    void Start()
    {
        AttachedSlider.onValueChanged.AddListener((float val) => SliderValueChanged());
    }

    /// <summary>
    /// The class lacks IPointerClickHandler, so the event system calls this only when wired up
    /// explicitly.
    /// </summary>
    public void OnPointerClick(PointerEventData pointerEventData)
    {
        UISounds.instance.PlaySlider();
    }

    private void SliderValueChanged()
    {
    }
}
