/*
 * Matches dropped items against this zone's itemNumber and, on a match, swaps the dragged object
 * for droppedItemPrefab, plays rightAudio and stores a persistent isItemN flag. It differs from
 * the six-item version by tracking seven flags; once all seven read 1, the parent
 * Activity_0303_item7 turns submit on and reveal off.
 */
using UnityEngine;

public class activity_0303_item7_drop_zone : MonoBehaviour {

	public GameObject droppedItemPrefab;
	
	private AudioSource audio;
	public AudioClip rightAudio;

	public int itemNumber;

	void Start()
	{
		// Cached once; GetComponentInParent checks this object itself before its ancestors.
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
			case 4:
				PlayerPrefs.SetInt ("isItem4", 1);
				break;
			case 5:
				PlayerPrefs.SetInt ("isItem5", 1);
				break;
			case 6:
				PlayerPrefs.SetInt ("isItem6", 1);
				break;
			case 7:
				PlayerPrefs.SetInt ("isItem7", 1);
				break;
			}

			int isItem1 = PlayerPrefs.GetInt ("isItem1");
			int isItem2 = PlayerPrefs.GetInt ("isItem2");
			int isItem3 = PlayerPrefs.GetInt ("isItem3");
			int isItem4 = PlayerPrefs.GetInt ("isItem4");
			int isItem5 = PlayerPrefs.GetInt ("isItem5");
			int isItem6 = PlayerPrefs.GetInt ("isItem6");
			int isItem7 = PlayerPrefs.GetInt ("isItem7");
			
			// For example, a drop into zone 7 when flags 1 to 6 are already set completes the set.
			if(isItem1 == 1 && isItem2 == 1 && isItem3 == 1 && isItem4 == 1 && isItem5 == 1 && isItem6 == 1 && isItem7 == 1)
			{
				GetComponentInParent<Activity_0303_item7>().submitButton.isEnabled = true;
				GetComponentInParent<Activity_0303_item7>().revealButton.isEnabled = false;
			}
			
		}
		
	}
}
