using UnityEngine;

/// <summary>
/// The mouse cursors shown over things in town: speaking to a citizen, examining a building.
/// </summary>
public class Cursors : MonoBehaviour
{
    public static Cursors instance;

    public Texture2D SpeakCursor;
    public Texture2D ExamineCursor;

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
