using UnityEngine;

/// <summary>
/// Drag-and-match activity: its drop zones set PlayerPrefs "isItem1" to "isItem6" as the items are
/// placed, and enable submitButton once all are in.
/// </summary>
public class Activity_1802 : MonoBehaviour {
	public UIButton submitButton;

	// Use this for initialization
	void Start () {
		submitButton.isEnabled = false;

		// Clears flags left from an earlier run, since PlayerPrefs outlives the scene.
		PlayerPrefs.SetInt("isItem1", 0);
		PlayerPrefs.SetInt("isItem2", 0);
		PlayerPrefs.SetInt("isItem3", 0);
		PlayerPrefs.SetInt("isItem4", 0);
		PlayerPrefs.SetInt("isItem5", 0);
		PlayerPrefs.SetInt("isItem6", 0);
	}
}
