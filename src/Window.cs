/*
 * Groups a window's wall panels and top wall piece so they can be shown or hidden together, and
 * switches between its Light object and an attached mesh renderer object.
 */
using UnityEngine;

public class Window : MonoBehaviour
{
    [Header("Panels")]
    public WallSurface PanelTopOne;
    public WallSurface PanelTopTwo;
    public GameObject WallTop;
    public WallSurface PanelBottomOne;
    public WallSurface PanelBottomTwo;
    [Header("Lights")]
    public Light LightSource;
    public Renderer MeshRendererAttached;
    [Space(10)]
    public GameObject mask;
    public Outline Outliner;

    // LIGHT TOGGLE FUNCTION
    public void TurnOnLight()
    {
        LightSource.gameObject.SetActive(false);
        MeshRendererAttached.gameObject.SetActive(true);
    }
    public void TurnOffLight()
    {
        LightSource.gameObject.SetActive(true);
        MeshRendererAttached.gameObject.SetActive(false);
    }

    // TOGGLE PANELS
    public void TogglePanels(bool _toggle)
    {
        PanelTopOne.gameObject.SetActive(_toggle);
        PanelTopTwo.gameObject.SetActive(_toggle);
        WallTop.gameObject.SetActive(_toggle);
        PanelBottomOne.gameObject.SetActive(_toggle);
        PanelBottomTwo.gameObject.SetActive(_toggle);
    }
}
