/*
 * A dropped item is accepted only when its itemNumber matches this zone's. Acceptance spawns
 * droppedItemPrefab as a child, destroys the dragged object, plays rightAudio and saves a
 * PlayerPrefs flag. With isItem1 to isItem3 all at 1, the parent Activity_1003's submit button
 * becomes enabled.
 */
using UnityEngine;

public class activity_1003_drop_zone : MonoBehaviour {

	public GameObject droppedItemPrefab;
	
	private AudioSource audio;
	public AudioClip rightAudio;

	public int itemNumber;

	void Start()
	{
		// Includes this object itself in the search.
		audio = GetComponentInParent<AudioSource> ();
	}
	
	public void OnDrop(GameObject dropped) 
	{
		activity_drag_item dragObj = dropped.GetComponent<activity_drag_item> ();
		
		if (dragObj.itemNumber == itemNumber) 
		{
			NGUITools.AddChild(gameObject, droppedItemPrefab);
			
			Destroy (dropped);
			
			audio.clip = rightAudio;
			audio.Play ();
			
			switch(itemNumber)
			{
			case 1:
				PlayerPrefs.SetInt ("isItem1", 1);
				break;
			case 2:
				PlayerPrefs.SetInt ("isItem2", 1);
				break;
			case 3:
				PlayerPrefs.SetInt ("isItem3", 1);
				break;
			}

			int isItem1 = PlayerPrefs.GetInt ("isItem1");
			int isItem2 = PlayerPrefs.GetInt ("isItem2");
			int isItem3 = PlayerPrefs.GetInt ("isItem3");
			
			if(isItem1 == 1 && isItem2 == 1 && isItem3 == 1)
			{
				GetComponentInParent<Activity_1003>().submitButton.isEnabled = true;
			}
			
		}
		
	}
}
