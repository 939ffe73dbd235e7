using UnityEngine;

/// <summary>
/// Draggable item of a drag activity. A drop zone accepts it when its itemNumber matches the zone's.
/// </summary>
public class activity_drag_item : UIDragDropItem {
	public int itemNumber;
}
