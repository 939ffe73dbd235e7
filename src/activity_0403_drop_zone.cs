/*
 * On a drop whose itemNumber matches this zone, the dragged object is swapped for
 * droppedItemPrefab, rightAudio plays and a PlayerPrefs flag for that number is set. Once isItem1
 * to isItem3 all read 1, the three buttons on the parent Activity_0403_script are enabled rather
 * than a single submit button.
 */
using UnityEngine;

public class activity_0403_drop_zone : MonoBehaviour {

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
		
		// A mismatch changes nothing.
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

			// Logs the three flags after every correct drop, before the completion check.
			Debug.Log("isItem1 : " + isItem1.ToString () + ", isItem2 : " + isItem2.ToString () + ", isItem3 : " + isItem3.ToString ());

			if(isItem1 == 1 && isItem2 == 1 && isItem3 == 1)
			{
				GetComponentInParent<Activity_0403_script>().button1.isEnabled = true;
				GetComponentInParent<Activity_0403_script>().button2.isEnabled = true;
				GetComponentInParent<Activity_0403_script>().button3.isEnabled = true;

				Debug.Log("isItem1 ++++++++++++++ isItem3 : " + isItem3.ToString ());
			}

		}
		
	}
}
