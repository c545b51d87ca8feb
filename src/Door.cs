/*
 * Groups a door's two wall panels and wall top so that TogglePanels shows or hides all three
 * together.
 */
using UnityEngine;

public class Door : MonoBehaviour
{
    [Header("Panels")]
    public WallSurface PanelOne;
    public WallSurface PanelTwo;
    public GameObject WallTop;

    [Space(10)]
    public GameObject mask;

    public void TogglePanels(bool _toggle) 
    {
        PanelOne.gameObject.SetActive(_toggle);
        PanelTwo.gameObject.SetActive(_toggle);
        WallTop.gameObject.SetActive(_toggle);
    }
}
