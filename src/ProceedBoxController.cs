using UnityEngine;

/// <summary>
/// Holds the scene's shared yes/no popup, so save boxes and screens can ask before acting.
/// </summary>
public class ProceedBoxController : MonoBehaviour
{
    public static ProceedBoxController instance;

    public ProceedBox ProceedPopup;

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

    void Start()
    {
        ProceedPopup.gameObject.SetActive(false);
    }
}
