using UnityEngine;

/// <summary>
/// Drag-and-match activity: its drop zones set PlayerPrefs "isItem1" to "isItem3" as the items are
/// placed, and enable button1 to button3 once all are in.
/// </summary>
public class Activity_0403_script : MonoBehaviour {
	public UIButton button1;
	public UIButton button2;
	public UIButton button3;

	// Use this for initialization
	void Start () {
		button1.isEnabled = false;
		button2.isEnabled = false;
		button3.isEnabled = false;

		// Clears flags left from an earlier run, since PlayerPrefs outlives the scene.
		PlayerPrefs.SetInt("isItem1", 0);
		PlayerPrefs.SetInt("isItem2", 0);
		PlayerPrefs.SetInt("isItem3", 0);
	}
}
