/*
 * Manages a post at a wall corner. It removes itself when the walls around it no longer need it,
 * finds the wall surface across from each of its four faces, and copies those surfaces' wallpaper
 * onto its faces. UpdateSurfaceReferences fills the neighbour fields a frame later by raycasting,
 * and CheckSurfaces uses whatever those fields hold when it runs. A touching door trigger hides
 * the post.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class WallCornerPost : MonoBehaviour
{
    #region OtherMethods
    /// <summary>
    /// Each face surface pairs with the neighbouring surface in the field after it, which
    /// DelayUpdateReferences sets and may leave null.
    /// </summary>
    public WallSurface forward;
    public WallSurface forwardWall;

    public WallSurface right;
    public WallSurface rightWall;

    public WallSurface back;
    public WallSurface backWall;

    public WallSurface left;
    public WallSurface leftWall;

    /// <summary>
    /// Distinct Wall, Door or Window objects found by the last CheckPostStillNeeded.
    /// </summary>
    public List<GameObject> walls = new List<GameObject>();


    #endregion

    public void CheckPostStillNeeded()
    {
        walls.Clear();
        // A sphere of radius 0.2 moved 0.2 upward gathers every collider touching the post.
        RaycastHit[] hitz = Physics.SphereCastAll(transform.position, 0.2f, Vector3.up, 0.2f);

        foreach (RaycastHit hit in hitz)
        {
            // A collider counts for the first of Wall, Door or Window found on its parents; the
            // Contains check keeps a piece with several colliders from being counted twice.
            if (hit.collider.GetComponentInParent<Wall>() != null)
            {
                GameObject wall = hit.collider.GetComponentInParent<Wall>().gameObject;
                if (!walls.Contains(wall))
                {
                    walls.Add(wall);
                }

            }
            else if (hit.collider.GetComponentInParent<Door>() != null)
            {
                GameObject wall = hit.collider.GetComponentInParent<Door>().gameObject;
                if (!walls.Contains(wall))
                {
                    walls.Add(wall);
                }

            }
            else if (hit.collider.GetComponentInParent<Window>() != null)
            {
                GameObject wall = hit.collider.GetComponentInParent<Window>().gameObject;
                if (!walls.Contains(wall))
                {
                    walls.Add(wall);
                }

            }

        }

        // Summed absolute local coordinates of the found pieces; only whether each sum is a whole
        // number matters below.
        float xVal = 0;
        float zVal = 0;

        foreach (GameObject go in walls)
        {
            xVal += Mathf.Abs(go.transform.localPosition.x);
            zVal += Mathf.Abs(go.transform.localPosition.z);
        }
        //check if exterior, if so, check round
        if (walls.Count < 3)
        {
            // With fewer than three pieces the post is removed only when both sums are whole.
            // Pieces at (0.5, 0, 1) and (1.5, 0, 1) give 2 and 2 and are removed, while (1.5, 0,
            // 2) and (2, 0, 2.5) give an x sum of 3.5 and the post stays. No pieces at all gives 0
            // and 0, so it is removed too.
            if (xVal % 1 == 0 && zVal % 1 == 0)
            {
                Destroy(gameObject);
            }
        }
        else
        {
            Destroy(gameObject);
        }
    }

    IEnumerator DelayUpdateReferences()
    {
        yield return new WaitForEndOfFrame();
        // Two start points 0.4 apart sideways, 1 up and 0.3 out from the face each cast 0.5 back
        // toward it on the Structure layer; the second point is tried only when the first finds no
        // surface.
        Vector3 startPos = forward.transform.position + new Vector3(0.2f, 1, 0.3f);
        Vector3 startPosTwo = forward.transform.position + new Vector3(-0.2f, 1, 0.3f);
        Vector3 dir = -forward.transform.forward;
        LayerMask mask = LayerMask.GetMask(new string[] { "Structure" });
        RaycastHit[] hits = Physics.RaycastAll(startPos, dir, 0.5f, mask);
        WallSurface surface = CreateItem.instance.RaycastCheckResultForWallSurface(hits);
        if (surface == null)
        {
            hits = Physics.RaycastAll(startPosTwo, dir, 0.5f, mask);
            surface = CreateItem.instance.RaycastCheckResultForWallSurface(hits);
        }
        forwardWall = surface;

        // The same two-ray search is repeated for the right, back and left faces, with offsets and
        // directions turned to match each face.
        startPos = right.transform.position + new Vector3(0.3f, 1, 0.2f);
        startPosTwo = right.transform.position + new Vector3(0.3f, 1, -0.2f);
        dir = -right.transform.right;
        hits = Physics.RaycastAll(startPos, dir, 0.5f, mask);
        surface = CreateItem.instance.RaycastCheckResultForWallSurface(hits);
        if (surface == null)
        {
            hits = Physics.RaycastAll(startPosTwo, dir, 0.5f, mask);
            surface = CreateItem.instance.RaycastCheckResultForWallSurface(hits);
        }
        rightWall = surface;

        startPos = back.transform.position + new Vector3(0.2f, 1, -0.3f);
        startPosTwo = back.transform.position + new Vector3(-0.2f, 1, -0.3f);
        dir = back.transform.forward;
        hits = Physics.RaycastAll(startPos, dir, 0.5f, mask);
        surface = CreateItem.instance.RaycastCheckResultForWallSurface(hits);
        if (surface == null)
        {
            hits = Physics.RaycastAll(startPosTwo, dir, 0.5f, mask);
            surface = CreateItem.instance.RaycastCheckResultForWallSurface(hits);
        }
        backWall = surface;

        startPos = left.transform.position + new Vector3(-0.3f, 1, 0.2f);
        startPosTwo = left.transform.position + new Vector3(-0.3f, 1, -0.2f);
        dir = left.transform.right;
        hits = Physics.RaycastAll(startPos, dir, 0.5f, mask);
        surface = CreateItem.instance.RaycastCheckResultForWallSurface(hits);
        if (surface == null)
        {
            hits = Physics.RaycastAll(startPosTwo, dir, 0.5f, mask);
            surface = CreateItem.instance.RaycastCheckResultForWallSurface(hits);
        }
        leftWall = surface;
    }
    public void UpdateSurfaceReferences()
    {
        // Starting a coroutine on an inactive object fails, so an inactive post keeps its old
        // references.
        if (isActiveAndEnabled)
        {
            StartCoroutine(DelayUpdateReferences());
        }
    }
    public void CheckSurfaces(bool _preview)
    {
        if (_preview)
        {
            // In preview mode a neighbour's preview that differs from the face's is copied over;
            // when both previews are 0, the neighbour's placed wallpaper is applied instead.
            if (forwardWall != null)
            {
                if (forwardWall.wallPaperPreview != forward.wallPaperPreview)
                {
                    forward.PreviewWallpaper(forwardWall.wallPaperPreview);
                }
                else if (forwardWall.wallPaperPreview == 0)
                {
                    forward.UpdateWallpaper(forwardWall.wallPaperAdded);
                }
            }
            if (rightWall != null)
            {
                if (rightWall.wallPaperPreview != right.wallPaperPreview)
                {
                    right.PreviewWallpaper(rightWall.wallPaperPreview);
                }
                else if (rightWall.wallPaperPreview == 0)
                {
                    right.UpdateWallpaper(rightWall.wallPaperAdded);
                }
            }
            if (backWall != null)
            {
                if (backWall.wallPaperPreview != back.wallPaperPreview)
                {
                    back.PreviewWallpaper(backWall.wallPaperPreview);
                }
                else if (backWall.wallPaperPreview == 0)
                {
                    back.UpdateWallpaper(backWall.wallPaperAdded);
                }
            }
            if (leftWall != null)
            {
                if (leftWall.wallPaperPreview != left.wallPaperPreview)
                {
                    left.PreviewWallpaper(leftWall.wallPaperPreview);
                }
                else if (leftWall.wallPaperPreview == 0)
                {
                    left.UpdateWallpaper(leftWall.wallPaperAdded);
                }
            }
        }
        else
        {
            // Outside preview only placed wallpaper is copied, and only when it differs from the
            // face's own.
            if (forwardWall != null)
            {
                if (forwardWall.wallPaperAdded != forward.wallPaperAdded)
                {
                    forward.UpdateWallpaper(forwardWall.wallPaperAdded);
                }
            }
            if (rightWall != null)
            {
                if (rightWall.wallPaperAdded != right.wallPaperAdded)
                {
                    right.UpdateWallpaper(rightWall.wallPaperAdded);
                }
            }
            if (backWall != null)
            {
                if (backWall.wallPaperAdded != back.wallPaperAdded)
                {
                    back.UpdateWallpaper(backWall.wallPaperAdded);
                }
            }
            if (leftWall != null)
            {
                if (leftWall.wallPaperAdded != left.wallPaperAdded)
                {
                    left.UpdateWallpaper(leftWall.wallPaperAdded);
                }
            }
        }
    }

    private void OnTriggerEnter(Collider _collision)
    {
        // While the grid is shown, touches are ignored entirely, including the exit notice.
        if (CreateItem.instance.showGrid)
        {
            return;
        }
        // Passes the collider to ReliableOnTriggerExit before any tag check, so every touch
        // outside grid mode is reported.
        ReliableOnTriggerExit.NotifyTriggerExit(_collision, gameObject);
        if (_collision.CompareTag("Door"))
        {
            // Deactivating the post stops its triggers and makes UpdateSurfaceReferences do
            // nothing until it is active again.
            gameObject.SetActive(false);
        }

    }

}
