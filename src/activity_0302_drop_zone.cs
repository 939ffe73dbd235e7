/*
 * Scores one slot of a drag-and-drop matching activity: when an item whose number equals this
 * zone's itemNumber is dropped here, it is replaced by a prefab shown under the zone, a sound
 * plays, and a persistent PlayerPrefs flag for that number is set to 1. After every successful
 * drop all six flags are read again, and once each is 1 the parent Activity_0302's submit button
 * is enabled.
 */
using UnityEngine;

public class activity_0302_drop_zone : MonoBehaviour {

	public GameObject droppedItemPrefab;
	
	private AudioSource audio;
	public AudioClip rightAudio;

	public int itemNumber;

	void Start()
	{
		audio = GetComponentInParent<AudioSource> ();
	}
	
	public void OnDrop(GameObject dropped) 
	{
		activity_drag_item dragObj = dropped.GetComponent<activity_drag_item> ();
		
		// A mismatched number does nothing.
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
			case 4:
				PlayerPrefs.SetInt ("isItem4", 1);
				break;
			case 5:
				PlayerPrefs.SetInt ("isItem5", 1);
				break;
			case 6:
				PlayerPrefs.SetInt ("isItem6", 1);
				break;
			}

			int isItem1 = PlayerPrefs.GetInt ("isItem1");
			int isItem2 = PlayerPrefs.GetInt ("isItem2");
			int isItem3 = PlayerPrefs.GetInt ("isItem3");
			int isItem4 = PlayerPrefs.GetInt ("isItem4");
			int isItem5 = PlayerPrefs.GetInt ("isItem5");
			int isItem6 = PlayerPrefs.GetInt ("isItem6");
			
			if(isItem1 == 1 && isItem2 == 1 && isItem3 == 1 && isItem4 == 1 && isItem5 == 1 && isItem6 == 1)
			{
				GetComponentInParent<Activity_0302>().submitButton.isEnabled = true;
			}

		}
		
	}
}
