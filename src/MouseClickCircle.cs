using UnityEngine;

/// <summary>
/// The ring marking where the player or a pet was sent; the movers place this object and show
/// or hide MouseIcon.
/// </summary>
public class MouseClickCircle : MonoBehaviour
{
    public static MouseClickCircle instance;

    public GameObject MouseIcon;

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
}
