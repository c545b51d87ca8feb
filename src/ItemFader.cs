using UnityEngine;

/// <summary>
/// Shows or hides a prop such as a bottle or plate. Callers set fadeIn or fadeOut and start the
/// change; visible is the current state.
/// </summary>
public class ItemFader : MonoBehaviour
{
    public bool fadeIn;
    public bool fadeOut;
    public bool visible;
    /// <summary>
    /// Seconds a prop shown through StartFadeOut stays before it hides again.
    /// </summary>
    public float showSeconds = 10f;

    /// <summary>
    /// Props start hidden unless marked visible.
    /// </summary>
    void Start()
    {
        SetVisible(visible);
    }

    /// <summary>
    /// A request set without a call, such as fadeOut set at start, is applied on the next frame.
    /// </summary>
    void Update()
    {
        if (fadeIn || fadeOut)
        {
            StartFade();
        }
    }

    public void StartFade()
    {
        if (fadeIn)
        {
            SetVisible(true);
        }
        else if (fadeOut)
        {
            SetVisible(false);
        }
        fadeIn = false;
        fadeOut = false;
    }

    /// <summary>
    /// Applies the request, then hides the prop after showSeconds (a served plate is eaten).
    /// </summary>
    public void StartFadeOut()
    {
        StartFade();
        Invoke(nameof(Hide), showSeconds);
    }

    void Hide()
    {
        SetVisible(false);
    }

    void SetVisible(bool _visible)
    {
        visible = _visible;
        foreach (Renderer rend in GetComponentsInChildren<Renderer>(true))
        {
            rend.enabled = _visible;
        }
    }
}
