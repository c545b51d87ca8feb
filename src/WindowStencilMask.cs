/*
 * Gives the stencil mask of a door or window a reference number and writes it to the _StencilVal
 * property of the mask's materials. It keeps that number shared with the mask objects listed on
 * the wall the opening sits in. UpdateMask copies the number from a nearby mask or derives it from
 * the door or window count, then UpdateWall passes it to the wall's masks. UpdateMaterialsFromLoad
 * first finds that wall by position, and a swinging entrance door waits for generated walls before
 * handling its wall and two neighbours.
 */
using UnityEngine;
using System.Collections;

public class WindowStencilMask : MonoBehaviour
{
    public bool exterior;
    public int maskRef;
    private Renderer maskRenderer;
    public GameObject root;
    public Wall wall;
    public Door door;
    public Window window;
    public int extRef;
    private void Start()
    {
        maskRenderer = GetComponent<Renderer>();

        if (exterior)
        {
            // Only exterior masks write their number at start; others wait for UpdateMask or
            // RefreshMaskMaterials.
            foreach (Material mat in maskRenderer.materials)
            {
                mat.SetInt("_StencilVal", maskRef);
            }

            if (root != null && root.name == "Build-Door-Swinging")
            {
                StartCoroutine(UpdateEntranceWalls());
            }
        }
    }

    public void UpdateMask()
    {
        if(maskRenderer == null)
        {
            maskRenderer = GetComponent<Renderer>();
        }

        // Extra materials are dropped, so only the first carries the stencil value.
        if (maskRenderer.materials.Length > 1)
        {
            maskRenderer.materials = new Material[] { maskRenderer.materials[0] };
        }

        LayerMask mask = LayerMask.GetMask(new string[] { "Ignore Raycast" });
        // A root on a whole x coordinate casts along x and any other along z; for example x 3
        // casts right and x 3.5 casts forward.
        Vector3 dir = root.transform.position.x % 1 == 0 ? Vector3.right : Vector3.forward;
        RaycastHit[] hits = Physics.RaycastAll(root.transform.position, dir, 0.5f, mask);
        WindowStencilMask wsm = null;

        Debug.DrawRay(root.transform.position, dir, Color.cyan, 100);
        for (int i = 0; i < hits.Length; i++)
        {
            wsm = hits[i].collider.gameObject.GetComponent<WindowStencilMask>();
            if(wsm != null)
            {
                maskRef = wsm.maskRef;
                break;
            }
        }

        // The reverse cast runs only when the first found no mask and maskRef is still 0; a
        // nonzero maskRef from before is kept.
        if(maskRef == 0)
        {
            hits = Physics.RaycastAll(root.transform.position, -dir, 0.5f, mask);            
            for (int i = 0; i < hits.Length; i++)
            {
                wsm = hits[i].collider.gameObject.GetComponent<WindowStencilMask>();
                if (wsm != null)
                {
                    maskRef = wsm.maskRef;
                    break;
                }
            }
        }

        if(maskRef == 0)
        {
            // With no neighbour to copy, doors count down from 200 and windows up from 5; for
            // example 3 doors give 197 and 4 windows give 9.
            if(door != null)
            {
                maskRef = 200 - SaloonMap.instance.Doors.transform.childCount;
            }
            else if(window != null)
            {
                maskRef = 5 + SaloonMap.instance.Windows.transform.childCount;
            }
        }

        foreach (Material mat in maskRenderer.materials)
        {
            mat.SetInt("_StencilVal", maskRef);
        }

        UpdateWall();
    }

    void UpdateWall()
    {
        // Without a wall, the root's wall surfaces are cut to their first material and no number
        // is shared.
        if(wall == null)
        {
            foreach (WallSurface surface in root.GetComponentsInChildren<WallSurface>())
            {
                if (surface.surfaceRend.materials.Length > 1)
                {
                    surface.surfaceRend.materials = new Material[] { surface.surfaceRend.materials[0] };
                }
            }
            return;
        }

        // Every mask on the wall, this one included if listed, takes this mask's number.
        foreach (WindowStencilMask wsm in wall.stencilMasks)
        {
            wsm.maskRef = maskRef;
            wsm.RefreshMaskMaterials();
        }
    }

    /// <summary>
    /// Applies the current maskRef without any lookup; UpdateWall uses this step on each shared
    /// mask.
    /// </summary>
    public void RefreshMaskMaterials()
    {
        if (maskRenderer == null)
        {
            maskRenderer = GetComponent<Renderer>();
        }

        if (maskRenderer.materials.Length > 1)
        {
            maskRenderer.materials = new Material[] { maskRenderer.materials[0] };
        }

        foreach (Material mat in maskRenderer.materials)
        {
            mat.SetInt("_StencilVal", maskRef);
        }
    }

    public void UpdateMaterialsFromLoad()
    {
        if (wall == null)
        {
            // Walls are searched by position in Walls, WallsSecond, WallsGeneratedLower and
            // WallsGeneratedUpper in turn, and the first match wins; Unity's Vector3 equality
            // allows tiny float differences.
            for (int i = 0; i < SaloonMap.instance.Walls.transform.childCount; i++)
            {
                if (SaloonMap.instance.Walls.transform.GetChild(i).transform.position == root.transform.position)
                {
                    wall = SaloonMap.instance.Walls.transform.GetChild(i).GetComponent<Wall>();
                    break;
                }
            }
        }

        if (wall == null)
        {
            for (int i = 0; i < SaloonMap.instance.WallsSecond.transform.childCount; i++)
            {
                if (SaloonMap.instance.WallsSecond.transform.GetChild(i).transform.position == root.transform.position)
                {
                    wall = SaloonMap.instance.WallsSecond.transform.GetChild(i).GetComponent<Wall>();
                    break;
                }
            }
        }

        if (wall == null)
        {
            for (int i = 0; i < SaloonMap.instance.WallsGeneratedLower.transform.childCount; i++)
            {
                if (SaloonMap.instance.WallsGeneratedLower.transform.GetChild(i).transform.position == root.transform.position)
                {
                    wall = SaloonMap.instance.WallsGeneratedLower.transform.GetChild(i).GetComponent<Wall>();
                    break;
                }
            }
        }

        if (wall == null)
        {
            for (int i = 0; i < SaloonMap.instance.WallsGeneratedUpper.transform.childCount; i++)
            {
                if (SaloonMap.instance.WallsGeneratedUpper.transform.GetChild(i).transform.position == root.transform.position)
                {
                    wall = SaloonMap.instance.WallsGeneratedUpper.transform.GetChild(i).GetComponent<Wall>();
                    break;
                }
            }
        }

        // Door and window are read from root each time, so UpdateMask's count fallback uses
        // whichever one the root has.
        window = root.GetComponent<Window>();
        door = root.GetComponent<Door>();
        if (wall != null)
        {
            UpdateMask();
        }
    }

    IEnumerator UpdateEntranceWalls()
    {
        // Waits one frame at a time until the generated lower walls exist.
        while(SaloonMap.instance.WallsGeneratedLower.transform.childCount == 0)
        {
            yield return null;
        }
        
        // Stays -1 when no wall matches, and the neighbouring walls are then not looked up.
        int finalIndex = -1;
        for (int i = 0; i < SaloonMap.instance.WallsGeneratedLower.transform.childCount; i++)
        {
            if (SaloonMap.instance.WallsGeneratedLower.transform.GetChild(i).transform.position == root.transform.position)
            {
                finalIndex = i;
                wall = SaloonMap.instance.WallsGeneratedLower.transform.GetChild(i).GetComponent<Wall>();
                break;
            }
        }
        // With no match, wall keeps its previous value, which may be null, before UpdateWall runs.
        UpdateWall();

        // Uses the generated walls two children before and after the entrance; a side outside the
        // list is skipped.
        if (finalIndex - 2 >= 0)
        {
            wall = SaloonMap.instance.WallsGeneratedLower.transform.GetChild(finalIndex - 2).GetComponent<Wall>();
            UpdateWall();
        }

        if (finalIndex >= 0 && finalIndex + 2 < SaloonMap.instance.WallsGeneratedLower.transform.childCount)
        {
            // Afterwards wall points at the last neighbour handled, not at the entrance's own
            // wall.
            wall = SaloonMap.instance.WallsGeneratedLower.transform.GetChild(finalIndex + 2).GetComponent<Wall>();
            UpdateWall();
        }
    }
}
