// Stand-in for NGUI, the UI asset of the book: a small working replacement on the engine stand-in,
// written from the book's calls, not NGUI's code. Widgets keep their state; nothing is drawn.
using UnityEngine;

public class UIButton : MonoBehaviour
{
	/// <summary>Whether the button takes taps.</summary>
	public bool isEnabled = true;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
}

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
}

public class UIToggle : MonoBehaviour
{
	public bool value;

	public void Set(bool state)
	{
		value = state;
	}
}

/// <summary>Lays its active children out in one row, a cell apart, in their order.</summary>
public class UIGrid : MonoBehaviour
{
	public float cellWidth = 200f;

	public void Reposition()
	{
		int cell = 0;
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform child = transform.GetChild(i);
			if (child.gameObject.activeSelf)
			{
				child.localPosition = new Vector3(cell * cellWidth, 0f, 0f);
				cell++;
			}
		}
	}
}

/// <summary>
/// The base of draggable items. NGUI sends OnDrop(dragged object) to the object an item is dropped
/// on; in a run without a screen, the host sends it.
/// </summary>
public class UIDragDropItem : MonoBehaviour
{
}

public static class NGUITools
{
	/// <summary>A copy of the prefab under the parent, at the parent's place.</summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject child = (GameObject)Object.Instantiate(prefab, parent.transform.position, Quaternion.identity);
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>A GameObject leaves its parent at once; it is destroyed at the end of the frame.</summary>
	public static void Destroy(Object obj)
	{
		GameObject go = obj as GameObject;
		if (go != null)
		{
			go.transform.parent = null;
		}
		Object.Destroy(obj);
	}
}
