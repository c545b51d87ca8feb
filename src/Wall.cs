/*
 * Switches a wall's pieces between the full wall view and a cut-down view that keeps only the
 * bottom strip. It also moves those pieces between layer 9 and the Ignore Raycast layer, so
 * raycasts can or cannot pick them. ToggleWall sets the visibility first and then the layers.
 * Update drops the obstacle once the attached item is a permanent second-story item.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Wall : MonoBehaviour
{
    public GameObject Obstacle;
    public List<MaskObject> MaskObjects = new List<MaskObject>();
    public List<WindowStencilMask> stencilMasks = new List<WindowStencilMask>();
    public WallInside InsideWall;
    public GameObject insideTop;
    public WallSurface surface1;
    public WallSurface surface2;
    public GameObject buildMask;
    public GameObject insideBottom;

    private bool[] savedState;

    public SaloonItem AttachedSaloonItem;

    private void Start()
    {
        Obstacle.gameObject.SetActive(true);
    }

    private void Update()
    {
        // Checked every frame because the attached item can become permanent after Start turned
        // the obstacle on; the activeSelf test skips the call once the obstacle is already off.
        if(AttachedSaloonItem != null && AttachedSaloonItem.isSecondStory  &&  AttachedSaloonItem.permanent && Obstacle.activeSelf)
        {
            Obstacle.gameObject.SetActive(false);
        }
    }

    public void ToggleWall(bool _show,bool _isSecondStory)
    {
        if (_show)
        {
            insideTop.SetActive(true);
            surface1.gameObject.SetActive(true);
            surface2.gameObject.SetActive(true);
            InsideWall.gameObject.SetActive(false);
            buildMask.SetActive(false);
            insideBottom.SetActive(false);
        }
        else
        {
            insideTop.SetActive(false);
            surface1.gameObject.SetActive(false);
            surface2.gameObject.SetActive(false);
            InsideWall.gameObject.SetActive(false);
            buildMask.SetActive(false);
            // The bottom strip shows for every ground-floor wall, and for a second-story wall only
            // when the map has a second story.
            if (_isSecondStory && SaloonMap.instance.secondStory || !_isSecondStory)
            {
                insideBottom.SetActive(true);
            }
            else
            {
                insideBottom.SetActive(false);
            }
            // Layers are reset to layer 9 first; a second-story wall with no second story on the
            // map is then moved to Ignore Raycast, so it cannot be hit.
            TurnOnRays();

            if (_isSecondStory && !SaloonMap.instance.secondStory)
            {
                TurnOffRays();
            }


        }
    }

    IEnumerator PreserveWallStateAndToggleOff()
    {
        // Slots keep the order insideTop, surface1, surface2, InsideWall, buildMask; insideBottom
        // is not recorded.
        savedState = new bool[5];
        savedState[0] = insideTop.activeSelf;
        savedState[1] = surface1.gameObject.activeSelf;
        savedState[2] = surface2.gameObject.activeSelf;
        savedState[3] = InsideWall.gameObject.activeSelf;
        savedState[4] = buildMask.activeSelf;

        //wait until end of frame
        yield return new WaitForEndOfFrame();

        //turn off the active objects to simulate passthrough
        insideTop.SetActive(false);
        surface1.gameObject.SetActive(false);
        surface2.gameObject.SetActive(false);
        InsideWall.gameObject.SetActive(false);
        buildMask.SetActive(false);
        if (Obstacle.activeSelf)
        {
            insideBottom.SetActive(true);
        }
    }

    public void TurnOnRays()
    {
        // Also moves the parent SaloonItem's object, so the whole item changes layer along with
        // its pieces.
        GetComponentInParent<SaloonItem>().gameObject.layer = 9;
        insideTop.gameObject.layer = 9;
        surface1.gameObject.layer = 9;
        surface2.gameObject.layer = 9;
        InsideWall.gameObject.layer = 9;
        buildMask.gameObject.layer = 9;
        insideBottom.gameObject.layer = 9;
    }

    public void TurnOffRays()
    {
        GetComponentInParent<SaloonItem>().gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
        insideTop.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
        surface1.gameObject.layer =  LayerMask.NameToLayer("Ignore Raycast");
        surface2.gameObject.layer =  LayerMask.NameToLayer("Ignore Raycast");
        InsideWall.gameObject.layer =  LayerMask.NameToLayer("Ignore Raycast");
        buildMask.gameObject.layer =  LayerMask.NameToLayer("Ignore Raycast");
        insideBottom.gameObject.layer = LayerMask.NameToLayer("Ignore Raycast");
    }
}
