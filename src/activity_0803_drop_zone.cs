/*
 * Handles drops for a ten-slot matching activity: an item whose itemNumber equals this zone's is
 * replaced by droppedItemPrefab, rightAudio plays, and isItemN is set to 1 in PlayerPrefs. Because
 * the flags are stored rather than held in fields, each zone's check sees placements made through
 * the other zones. The submit button on the parent Activity_0803 is enabled only when all ten read
 * 1.
 */
using UnityEngine;

public class activity_0803_drop_zone : MonoBehaviour {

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
		
		if (dragObj.itemNumber == itemNumber) 
		{
			NGUITools.AddChild(gameObject, droppedItemPrefab);
			
			Destroy (dropped);
			
			audio.clip = rightAudio;
			audio.Play ();
			
			// Cases 1 to 10 map directly to keys isItem1 to isItem10; any other number writes
			// nothing.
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
			case 8:
				PlayerPrefs.SetInt ("isItem8", 1);
				break;
			case 9:
				PlayerPrefs.SetInt ("isItem9", 1);
				break;
			case 10:
				PlayerPrefs.SetInt ("isItem10", 1);
				break;
			}

			int isItem1 = PlayerPrefs.GetInt ("isItem1");
			int isItem2 = PlayerPrefs.GetInt ("isItem2");
			int isItem3 = PlayerPrefs.GetInt ("isItem3");
			int isItem4 = PlayerPrefs.GetInt ("isItem4");
			int isItem5 = PlayerPrefs.GetInt ("isItem5");
			int isItem6 = PlayerPrefs.GetInt ("isItem6");
			int isItem7 = PlayerPrefs.GetInt ("isItem7");
			int isItem8 = PlayerPrefs.GetInt ("isItem8");
			int isItem9 = PlayerPrefs.GetInt ("isItem9");
			int isItem10 = PlayerPrefs.GetInt ("isItem10");
			
			// For example, with nine flags set, the drop that fills the last one enables submit.
			if(isItem1 == 1 && isItem2 == 1 && isItem3 == 1 && isItem4 == 1 && isItem5 == 1 && isItem6 == 1 && isItem7 == 1 && isItem8 == 1 && isItem9 == 1 && isItem10 == 1)
			{
				GetComponentInParent<Activity_0803>().submitButton.isEnabled = true;
			}

		}
		
	}
}
