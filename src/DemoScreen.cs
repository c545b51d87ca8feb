/*
 * Same single-button message panel as the credits screen, except that Open also sets the static
 * DeadfallSaloon.announcementServed flag each time it is shown. With _next true, the first click
 * only relabels the button to Close, and the next click plays a sound and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class DemoScreen : MonoBehaviour
{
    public static DemoScreen instance;

    [Header("Labels")]
    public TextMeshProUGUI DescriptionLabel;

    [Header("Buttons")]
    public Button CloseButton;

    [Header("Scrollbar")]
    public Scrollbar Scroll;

    void Awake()
    {
        if (instance == null) instance = this;
        else { if (instance != this) Destroy(this.gameObject); }
    }

    public void Open(string _eventDescription, bool _next)
    {
        this.gameObject.SetActive(true);

        Scroll.value = 1f;

        // The flag is set on open rather than on close, so it is true even if the player never
        // dismisses the panel.
        DeadfallSaloon.announcementServed = true;

        DescriptionLabel.text = _eventDescription;

        ToggleButton(_next);
    }

    public void NextMessage()
    {
        ToggleButton(false);
    }

    private void ToggleButton(bool _next)
    {
        if (_next)
        {
            CloseButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.next;
            CloseButton.onClick.RemoveAllListeners();
            CloseButton.onClick.AddListener(() => NextMessage());
        }
        else
        {
            CloseButton.GetComponentInChildren<TextMeshProUGUI>().text = GameText.close;
            CloseButton.onClick.RemoveAllListeners();
            CloseButton.onClick.AddListener(() => Close());
        }
    }

    public void Close()
    {
        UISounds.instance.PlayButton();
        this.gameObject.SetActive(false);
    }
}
