/*
 * On a matching activity_drag_item, this four-slot drop zone parents droppedItemPrefab, destroys
 * the dragged object, plays rightAudio and sets the PlayerPrefs flag isItem1–4 for its number.
 * After each match it enables the parent Activity_2702's submitButton once all four flags are 1.
 */
using UnityEngine;

public class activity_2702_drop_zone : MonoBehaviour {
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

			}



			// Unset keys read 0, so the check fails until every slot has matched.
			int a = PlayerPrefs.GetInt("isItem1");
			int b = PlayerPrefs.GetInt("isItem2");
			int c = PlayerPrefs.GetInt("isItem3");
			int d = PlayerPrefs.GetInt("isItem4");

			if(a==1 && b==1 && c==1 && d==1){

				GetComponentInParent<Activity_2702>().submitButton.isEnabled = true;


			}

		}
	}
}
