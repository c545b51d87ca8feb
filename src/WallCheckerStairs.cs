using UnityEngine;

public class WallCheckerStairs : MonoBehaviour
{

    #region OtherMethods
    /// <summary>
    /// Set while a wall-tagged trigger overlaps; one exit clears it even if another wall still
    /// overlaps.
    /// </summary>
    public bool touchingWall;
    #endregion

    private void OnTriggerEnter(Collider _collision)
    {
        if (_collision.CompareTag("Wall"))
        {
            touchingWall = true;
        }
    }

    private void OnTriggerExit(Collider _collision)
    {
        if (_collision.CompareTag("Wall"))
        {
            touchingWall = false;
        }
    }
}
