/*
 * Drives one wall panel's look from a wallpaper code. UpdateWallpaper and PreviewWallpaper map the
 * code to a fresh copy of a MaterialsArray material, refresh any WindowStencilMask on the object,
 * and then call UpdateMaterialTilingOffset. That method picks texture tiling and offset from the
 * panel's attachment flags and whether wallPaperAdded is zero, and writes them to every material
 * on surfaceRend.
 */
using UnityEngine;

public class WallSurface : MonoBehaviour
{
    [Header("WallPaper Type")]
    public int wallPaperAdded;
    public int wallPaperPreview;
    [Header("Parent Wall")]
    public SaloonItem ParentWall;
    [Header("Material Offsets for Windows and Doors")]
    public Renderer surfaceRend;
    public Vector2 tiling;
    public Vector2 offset;
    [Header("Panel Type")]
    public bool topWindow;
    public bool attachedToWindow;
    public bool attachedToDoor;
    public bool attachedToWall;
    public bool attachedToCorner;

    /// <summary>
    /// Starts true on every panel.
    /// </summary>
    public bool canHangItem = true;

    /// <summary>
    /// ParentWall must be assigned, since it is dereferenced without a check.
    /// </summary>
    public bool GetSecondStory()
    {
        return ParentWall.isSecondStory;
    }

    /// <summary>
    /// The four flag blocks run in order (wall, window, door, corner), and each one overwrites
    /// tiling and offset, so when several flags are true the last one wins. When none are true, the
    /// stored field values are applied unchanged. Any nonzero wallPaperAdded takes the wallpaper
    /// branch. For example, a bottom window panel with code 1203 gets tiling (1, 0.72) and offset
    /// (0, -0.254).
    /// </summary>
    public void UpdateMaterialTilingOffset()
    {
        // Wall
        if (attachedToWall == true)
        {
            if (wallPaperAdded == 0)
            {
                // Normal Wall
                tiling = new Vector2(1, 1);
                offset = new Vector2(0, 0);
            }
            else
            {
                // Plain and Tiled Walls
                tiling = new Vector2(1, 3);
                offset = new Vector2(0, 0);
            }
        }

        // Window
        if (attachedToWindow == true)
        {
            if (wallPaperAdded == 0)
            {
                if (topWindow == true)
                {
                    tiling = new Vector2(1, 0.333f);
                    offset = new Vector2(0, 0.666f);
                }
                else
                {
                    tiling = new Vector2(1, 0.24f);
                    offset = new Vector2(0, 0);
                }
            }
            else
            {
                if (topWindow == true)
                {
                    tiling = new Vector2(1, 1);
                    offset = new Vector2(0, 0);
                }
                else
                {
                    tiling = new Vector2(1, 0.72f);
                    offset = new Vector2(0, -0.254f);
                }
            }
        }

        // Door
        if (attachedToDoor == true)
        {
            if (wallPaperAdded == 0)
            {
                tiling = new Vector2(1, 0.35f);
                offset = new Vector2(0, 0.65f);
            }
            else
            {
                tiling = new Vector2(1, 1.05f);
                offset = new Vector2(0, -0.05f);
            }
        }

        // Corner Panel
        if (attachedToCorner == true)
        {
            if (wallPaperAdded == 0)
            {
                tiling = new Vector2(1, 1);
                offset = new Vector2(0, 0);
            }
            else
            {
                tiling = new Vector2(-0.1f, 3);
                offset = new Vector2(0.03f, 0);
            }
        }

        // Apply to actual material
        foreach (Material matt in surfaceRend.materials)
        {
            matt.mainTextureScale = tiling;
            matt.mainTextureOffset = offset;
        }
    }

    /// <summary>
    /// Code 0 gives the default wall. 1200–1209 index WallsInterior, so 1203 gives [3]. 1210–1219
    /// index WallsInteriorPlain, so 1215 gives [5]. 1300 gives WallsExterior[0]. Any other code is
    /// stored but leaves the material as it was. Instantiate gives the panel its own material copy,
    /// so its tiling changes do not alter the shared asset.
    /// </summary>
    public void UpdateWallpaper(int _itemNumber)
    {
        wallPaperAdded = _itemNumber;
        int no = 0;

        if (wallPaperAdded == 0)
            surfaceRend.material = Instantiate(MaterialsArray.instance.WallsDefault);
        if (wallPaperAdded >= 1200 && wallPaperAdded < 1210)
        {
            no = _itemNumber - 1200;
            surfaceRend.material = Instantiate(MaterialsArray.instance.WallsInterior[no]);
        }
        if (wallPaperAdded >= 1210 && wallPaperAdded < 1220)
        {
            no = _itemNumber - 1210;
            surfaceRend.material = Instantiate(MaterialsArray.instance.WallsInteriorPlain[no]);
        }
        if (wallPaperAdded == 1300)
        {
            no = _itemNumber - 1300;
            surfaceRend.material = Instantiate(MaterialsArray.instance.WallsExterior[no]);
        }
        if (GetComponent<WindowStencilMask>())
            GetComponent<WindowStencilMask>().RefreshMaskMaterials();

        // Runs after the swap because the new copy carries the asset's own scale and offset.
        UpdateMaterialTilingOffset();
    }

    /// <summary>
    /// Uses the same code mapping as UpdateWallpaper but writes only wallPaperPreview, so the
    /// tiling that follows is still chosen from wallPaperAdded.
    /// </summary>
    public void PreviewWallpaper(int _itemNumber)
    {
        wallPaperPreview = _itemNumber;
        int no = 0;

        if (wallPaperPreview == 0)
            surfaceRend.material = Instantiate(MaterialsArray.instance.WallsDefault);
        if (wallPaperPreview >= 1200 && wallPaperPreview < 1210)
        {
            no = _itemNumber - 1200;
            surfaceRend.material = Instantiate(MaterialsArray.instance.WallsInterior[no]);
        }
        if (wallPaperPreview >= 1210 && wallPaperPreview < 1220)
        {
            no = _itemNumber - 1210;
            surfaceRend.material = Instantiate(MaterialsArray.instance.WallsInteriorPlain[no]);
        }
        if (wallPaperPreview == 1300)
        {
            no = _itemNumber - 1300;
            surfaceRend.material = Instantiate(MaterialsArray.instance.WallsExterior[no]);
        }
        if (GetComponent<WindowStencilMask>())
            GetComponent<WindowStencilMask>().RefreshMaskMaterials();

        UpdateMaterialTilingOffset();
    }
}
