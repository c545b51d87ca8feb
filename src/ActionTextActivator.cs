using System.Collections;
using UnityEngine;

/// <summary>
/// Shows short messages over a citizen, such as an opinion change, one at a time.
/// </summary>
public class ActionTextActivator : MonoBehaviour
{
    public ActionText ActionTextPrefab;

    private ActionText Text;

    private void Update()
    {
        if (Text != null)
        {
            // Pinned to the citizen's screen position each frame, as speech bubbles are.
            Text.transform.position = CameraToggles.instance.TownCamera.WorldToScreenPoint(transform.position);
        }
    }

    /// <summary>
    /// Waits for the message already shown to close, then shows this one for two seconds.
    /// </summary>
    public IEnumerator ReportMessage(string _message)
    {
        while (Text != null)
        {
            yield return null;
        }

        Text = Instantiate(ActionTextPrefab, ScreenControllerGame.instance.SpeechBubbles.transform);
        Text.transform.position = CameraToggles.instance.TownCamera.WorldToScreenPoint(transform.position);
        Text.ActionTextLabel.text = _message;
        yield return Text.Close();
    }
}
