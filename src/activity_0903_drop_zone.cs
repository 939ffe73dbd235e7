/*
 * A matching drop, judged by equal itemNumber values, leaves droppedItemPrefab under this zone in
 * place of the dragged object, plays rightAudio and stores isItemN = 1. After each such drop the
 * four stored flags are read back, and only when all equal 1 does the parent Activity_0903 enable
 * its submit button.
 */
using UnityEngine;

public class activity_0903_drop_zone : MonoBehaviour {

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
			}

			int isItem1 = PlayerPrefs.GetInt ("isItem1");
			int isItem2 = PlayerPrefs.GetInt ("isItem2");
			int isItem3 = PlayerPrefs.GetInt ("isItem3");
			// Unset keys read as 0.
			int isItem4 = PlayerPrefs.GetInt ("isItem4");
			
			if(isItem1 == 1 && isItem2 == 1 && isItem3 == 1 && isItem4 == 1)
			{
				GetComponentInParent<Activity_0903>().submitButton.isEnabled = true;
			}
			
		}
		
	}
}
