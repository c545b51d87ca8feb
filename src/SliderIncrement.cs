using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SliderIncrement : MonoBehaviour
{
    private Slider AttachedSlider; // The slider attached to the object.
    private int numberOfSteps;
    private int stepAmount = 5;

    void Start()
    {
        AttachedSlider = this.gameObject.GetComponent<Slider>();
        // Truncating division: maxValue 100 gives 20 steps, maxValue 12 gives only 2.
        numberOfSteps = (int)AttachedSlider.maxValue / stepAmount;
    }

    public void UpdateStep() // Force the slider to go in steps.
    {
        AttachedSlider = this.gameObject.GetComponent<Slider>();
        // Value 1 of 100 ceils to step 1, shown as 5; only 0 stays 0.
        int stepped = Mathf.CeilToInt((AttachedSlider.value / AttachedSlider.maxValue) * numberOfSteps); // Ceil to not get zeros.
        AttachedSlider.value = stepped * stepAmount;
    }
}
