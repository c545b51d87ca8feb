using UnityEngine;

public class WallCheckerStairs : MonoBehaviour
{

    #region OtherMethods
    /// <summary>
    /// Set while any wall-tagged trigger overlaps; it clears only once no wall still
    /// overlaps.
    /// </summary>
    public bool touchingWall;

    private int wallCount;
    #endregion

    private void OnTriggerEnter(Collider _collision)
    {
        if (_collision.CompareTag("Wall"))
        {
            wallCount++;
            touchingWall = true;
        }
    }

    private void OnTriggerExit(Collider _collision)
    {
        if (_collision.CompareTag("Wall"))
        {
            wallCount--;
            touchingWall = wallCount > 0;
        }
    }
}
