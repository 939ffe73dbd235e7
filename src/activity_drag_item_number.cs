using UnityEngine;

/// <summary>
/// Draggable number tile: itemNumber is matched against the slot, and itemAddNumber names the
/// isItem key that the slot sets.
/// </summary>
public class activity_drag_item_number : UIDragDropItem {
	public int itemNumber;
	public int itemAddNumber;
}
