/*
 * Finds walls that overlap this object's trigger during a short check window and hides their
 * obstacle and inner wall, then can restore them. CheckWalls opens the window for 0.01 seconds.
 * While it is open, OnTriggerStay records each distinct Wall above a touching collider and hides
 * every recorded wall. WallsTouchingDeactivate shows them again and empties the list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DoorWallManager : MonoBehaviour
{
    public List<Wall> WallsTouching = new List<Wall>();

    public bool checkWalls;


    public IEnumerator CheckWalls() 
    {
        checkWalls = true;

        // The window lasts long enough for the physics step to report overlapping colliders.
        yield return new WaitForSeconds(0.01f);

        checkWalls = false;
    }


    void WallsTouchingActivate()
    {
        foreach (Wall wall in WallsTouching)
        {
            wall.Obstacle.gameObject.SetActive(false);
            wall.InsideWall.gameObject.SetActive(false);
        }
    }

    public void WallsTouchingDeactivate()
    {
        
        foreach (Wall _wall in WallsTouching)
        {
            // Skips walls destroyed since they were recorded, whose Unity references now compare
            // equal to null.
            if (_wall != null)
            {
                _wall.Obstacle.gameObject.SetActive(true);
                _wall.InsideWall.gameObject.SetActive(true);
            }
        }
        // Clearing the list lets the next check start with no walls recorded.
        WallsTouching.Clear();
    }

    private void OnTriggerStay(Collider collision)
    {
        if (!checkWalls) return;

        if (collision.gameObject.GetComponentInParent<Wall>() != null)
        {
            if (!WallsTouching.Contains(collision.gameObject.GetComponentInParent<Wall>()))
            {
                WallsTouching.Add(collision.gameObject.GetComponentInParent<Wall>());
            }

            WallsTouchingActivate();
        }
    }
}
