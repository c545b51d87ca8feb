using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game speed control. Moving SpeedSlider sets the speed and keeps it as the speed to return
/// to after pauses.
/// </summary>
public class TimePanel : MonoBehaviour
{
    public Slider SpeedSlider;

    /// <summary>
    /// Change handler of SpeedSlider.
    /// </summary>
    public void ChangeSpeed()
    {
        DeadfallSaloon.GameTimer.SetGameSpeed(SpeedSlider.value, true);
    }
}
