using UnityEngine;
using UnityEngine.UI;

public class ResolutionUpdate : MonoBehaviour
{
    public static ResolutionUpdate instance;

    // Use this for initialization
    private void Awake()
    {
        // Singleton.
        if (instance == null)
        {
            // if there is no instance already
            // set the instance to this instance
            instance = this;
        }
        else
        if (instance != this)
        {
            // else the instance is another instance of some sort
            // destroy this instance
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Sets every CanvasScaler found to match width, including inactive ones, then lets the
    /// wide-screen check switch them to height.
    /// </summary>
    void Start()
    {
        CanvasScaler[] canvasScalers = Resources.FindObjectsOfTypeAll(typeof(CanvasScaler)) as CanvasScaler[];
        foreach (CanvasScaler c in canvasScalers)
        {
            c.matchWidthOrHeight = 0;
        }

        CheckForWideResolution();
    }

    /// <summary>
    /// The check repeats each frame only until the game starts. Nothing here sets the scalers back
    /// to width later.
    /// </summary>
    private void Update()
    {
        if (DeadfallSaloon.instance.gameStarted == true)
        {
            return;
        }

        CheckForWideResolution();
    }

    public void CheckForWideResolution()
    {
        float aspectRatio = ((float)Screen.width / (float)Screen.height);
        float findAspectRatio = 2.3f;

        // At 2560x1080 the ratio is about 2.37, so scalers match height. At 1920x1080 it is about
        // 1.78, and they stay on width.
        if (aspectRatio >= findAspectRatio)
        {
            CanvasScaler[] canvasScalers = Resources.FindObjectsOfTypeAll(typeof(CanvasScaler)) as CanvasScaler[];
            foreach (CanvasScaler c in canvasScalers)
            {
                c.matchWidthOrHeight = 1;
            }
        }
    }

}
