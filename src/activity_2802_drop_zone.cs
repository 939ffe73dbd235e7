/*
 * Six-slot drop zone where a dragged activity_drag_item whose itemNumber equals this zone's is
 * replaced by a child copy of droppedItemPrefab, rightAudio plays and flag isItem1–6 for the slot
 * is set in PlayerPrefs. Every match rereads all six flags and enables the parent Activity_2802's
 * submitButton only if each is 1.
 */
using UnityEngine;

public class activity_2802_drop_zone : MonoBehaviour {
	public GameObject droppedItemPrefab;
	private AudioSource audio;
	public AudioClip rightAudio;
	public int itemNumber;

	// Use this for initialization
	void Start () {
		audio = GetComponentInParent<AudioSource> ();
	}

	public void OnDrop(GameObject dropped)
	{
		var dragItem = dropped.GetComponent<activity_drag_item>();

		if (dragItem.itemNumber == this.itemNumber)
		{
			NGUITools.AddChild(gameObject, droppedItemPrefab);
			Destroy(dropped);
			audio.clip = rightAudio;
			audio.Play();

			switch (this.itemNumber)
			{
			case 1:
				PlayerPrefs.SetInt("isItem1", 1);
				break;
			case 2:
				PlayerPrefs.SetInt("isItem2", 1);
				break;
			case 3:
				PlayerPrefs.SetInt("isItem3", 1);
				break;
			case 4:
				PlayerPrefs.SetInt("isItem4", 1);
				break;
			case 5:
				PlayerPrefs.SetInt("isItem5", 1);
				break;
			case 6:
				PlayerPrefs.SetInt("isItem6", 1);
				break;

			}


			// A second matching drop on a filled slot just sets the same flag to 1 again.
			int itemProgress1 = PlayerPrefs.GetInt("isItem1");
			int itemProgress2 = PlayerPrefs.GetInt("isItem2");
			int itemProgress3 = PlayerPrefs.GetInt("isItem3");
			int a = PlayerPrefs.GetInt("isItem4");
			int b = PlayerPrefs.GetInt("isItem5");
			int c = PlayerPrefs.GetInt("isItem6");


			if (itemProgress1 == 1 && itemProgress2 == 1 && itemProgress3 == 1 && a == 1 && b == 1 && c == 1)
			{

				GetComponentInParent<Activity_2802>().submitButton.isEnabled = true;


			}

		}
	}
}
