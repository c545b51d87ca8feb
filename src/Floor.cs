/*
 * Counts what overlaps a floor tile using Unity trigger callbacks. Each entering collider raises a
 * counter for its category, and each exiting one lowers that counter. NPCs are counted separately
 * from chairs, and chairs separately from other items, nodes and wall bottoms. The public counters
 * therefore show how many of each kind currently touch the tile.
 */
using UnityEngine;

public class Floor : MonoBehaviour
{
	public bool spokenForByNPC;

	public bool customerAccessible;

	public SaloonItem SaloonItemAttached;

	public Renderer SurfaceRenderer;

	public Renderer UnderRenderer;

	public int npcOverlaps;

	public int itemOverlaps;

	public int chairOverlaps;

	private void OnTriggerEnter(Collider _collision)
	{
		if (_collision.CompareTag("NPC"))
		{
			npcOverlaps++;
		}
		// Any collider with one of these three tags is sorted by its components: it goes to
		// chairOverlaps if it has a Chair component, and to itemOverlaps if it does not.
		if (_collision.CompareTag("SaloonItem") || _collision.CompareTag("Node") || _collision.CompareTag("WallBottom"))
		{
			if (_collision.GetComponent<Chair>() == null)
			{
				itemOverlaps++;
			}
			else
			{
				chairOverlaps++;
			}
		}
	}

	private void OnTriggerExit(Collider _collision)
	{
		// The exit is reported to ReliableOnTriggerExit before any counter is changed.
		ReliableOnTriggerExit.NotifyTriggerExit(_collision, base.gameObject);
		if (_collision.CompareTag("NPC"))
		{
			npcOverlaps--;
		}
		if (_collision.CompareTag("SaloonItem") || _collision.CompareTag("Node") || _collision.CompareTag("WallBottom"))
		{
			if (_collision.GetComponent<Chair>() == null)
			{
				itemOverlaps--;
			}
			else
			{
				chairOverlaps--;
			}
		}
		// Clamping keeps every counter at zero or above. An exit with no matching enter leaves a
		// count of 0 at 0 instead of making it -1.
		npcOverlaps = Mathf.Clamp(npcOverlaps, 0, 100000);
		itemOverlaps = Mathf.Clamp(itemOverlaps, 0, 100000);
		chairOverlaps = Mathf.Clamp(chairOverlaps, 0, 100000);
	}
}
