/*
 * Shows a scrollable text message with one button. In next mode the first click only relabels the
 * button to Close, and the second click plays a sound and hides the panel. The static instance
 * keeps one copy, and extras are destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class CreditsScreen : MonoBehaviour
{
    public static CreditsScreen instance;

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

        // Resetting the scroll keeps a new message from opening where the last one was scrolled
        // to.
        Scroll.value = 1f;

        DescriptionLabel.text = _eventDescription;

        ToggleButton(_next);
    }

    public void NextMessage()
    {
        // The text stays as it is; only the button switches to close mode.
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
