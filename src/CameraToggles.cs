using UnityEngine;

/// <summary>
/// The town camera and the focal point its rig orbits. The focal point can be sent to follow a
/// character and reset to where it started.
/// </summary>
public class CameraToggles : MonoBehaviour
{
    public static CameraToggles instance;

    public Camera TownCamera;
    public Transform FocalPoint;

    private Vector3 startPosition;
    private Transform followTarget;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        startPosition = FocalPoint.position;
    }

    void Update()
    {
        if (followTarget != null)
        {
            FocalPoint.position = followTarget.position;
        }
    }

    public void FollowNPC(NonPlayerCharacter _npc)
    {
        followTarget = _npc.transform;
    }

    /// <summary>
    /// Stops any following and puts the focal point back at its starting place.
    /// </summary>
    public void ResetFocalPoint()
    {
        followTarget = null;
        FocalPoint.position = startPosition;
    }
}
