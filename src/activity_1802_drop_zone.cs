/*
 * Six-slot drop zone that acts when a dragged activity_drag_item carries this zone's itemNumber:
 * it parents a copy of droppedItemPrefab, destroys the dragged object, plays rightAudio and writes
 * the PlayerPrefs flag isItem1–6 matching its number. Every correct drop then reads all six flags,
 * and only when each is 1 does it enable the parent Activity_1802's submitButton.
 */
using UnityEngine;

public class activity_1802_drop_zone : MonoBehaviour {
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

        // A mismatched drop does nothing here, and the dragged object is left as it is.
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

		
			// Unset keys read 0, so the check passes only after all six zones have recorded a
			// match.
			int itemProgress1 = PlayerPrefs.GetInt("isItem1");
			int itemProgress2 = PlayerPrefs.GetInt("isItem2");
			int itemProgress3 = PlayerPrefs.GetInt("isItem3");
			int a = PlayerPrefs.GetInt("isItem4");
			int b = PlayerPrefs.GetInt("isItem5");
			int c = PlayerPrefs.GetInt("isItem6");


			if (itemProgress1 == 1 && itemProgress2 == 1 && itemProgress3 == 1 && a == 1 && b == 1 && c == 1)
			{
               
				GetComponentInParent<Activity_1802>().submitButton.isEnabled = true;
               
                
            }
			
        }
    }
}
