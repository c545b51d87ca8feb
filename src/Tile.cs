/*
 * A grid cell with x/y coordinates that binds to the Floor whose collider enters its trigger and
 * pushes its own customerAccessible value onto that floor. When the grid is shown, UpdateTile
 * tints the cell according to the floor's occupancy. The overlay methods switch between the
 * accessible and inaccessible markers.
 */
using System.Collections.Generic;
using static DeadfallSaloon;
using UnityEngine;

public class Tile : MonoBehaviour
{
    public Floor FloorAttached;
    public RoomGrid grid;
    public int xPos, yPos;
    [Header("Occupied")]
    public bool customerAccessible;
    public List<Collider> colliders = new List<Collider>();
    
    [Header("Sprite Renderer")]
    public SpriteRenderer Renderer;
    
    [Header("Other")] 
    public bool exteriorTile;
    public bool isSecondStoryTile;
    
    public GameObject accessibleOverlay;
    public GameObject inaccessibleOverlay;

    public void UpdateTile()
    {
        if (FloorAttached == null)
        {
            return;
        }
        
        if (CreateItem.instance.showGrid)
        {
            // The cell counts as occupied when the floor is spoken for or any of its overlap
            // counters is above zero.
            if (FloorAttached.spokenForByNPC || FloorAttached.itemOverlaps > 0 || FloorAttached.npcOverlaps > 0 || FloorAttached.chairOverlaps > 0)
            {
                // Both colours share the same alpha; only the RGB differs between occupied and
                // free.
                Renderer.color = new Color(0.4745098f, 0.6901961f, 0.8117647f, 0.098039216f);
            }
            else
            {
                Renderer.color = new Color(1f, 1f, 1f, 0.098039216f);
            }
        }
    }

    private void OnTriggerEnter(Collider _collision)
    {
        ReliableOnTriggerExit.NotifyTriggerExit(_collision, gameObject);
        
        // Floors parented under PreviewFloors are ignored. The tile's accessibility overwrites the
        // floor's value.
        if (_collision.CompareTag("Floor") && _collision.transform.parent != SaloonMap.instance.PreviewFloors.transform)
        {
            FloorAttached = _collision.GetComponent<Floor>();
            FloorAttached.customerAccessible = customerAccessible;
        }
    }

    private void OnTriggerExit(Collider _collision)
    {
    }

    public void ShowAccessibleOverlay()
    {
        if (FloorAttached != null)
        {
            accessibleOverlay.gameObject.SetActive(customerAccessible);
            inaccessibleOverlay.gameObject.SetActive(!customerAccessible);
        }
    }

    public void HideAccessibleOverlay()
    {
        // Hiding works even without an attached floor.
        accessibleOverlay.gameObject.SetActive(false);
        inaccessibleOverlay.gameObject.SetActive(false);
    }

    public void PreviewAccessibleOverlay()
    {
        if (FloorAttached != null)
        {
            // The overlays are the reverse of ShowAccessibleOverlay.
            accessibleOverlay.gameObject.SetActive(!customerAccessible);
            inaccessibleOverlay.gameObject.SetActive(customerAccessible);
        }
    }
}
