/*
 * Three-slot drop zone that accepts a dragged activity_drag_item only if its itemNumber equals
 * this zone's. It then replaces the item with a child copy of droppedItemPrefab, plays rightAudio
 * and sets flag isItem1–3, and it enables the parent Activity_1901's submitButton once all three
 * flags are 1.
 */
using UnityEngine;

public class activity_1901_drop_zone : MonoBehaviour {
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

			switch (itemNumber)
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

			}

			// This is rechecked after every correct drop, so the last slot filled is what unlocks
			// the button.
			int a = PlayerPrefs.GetInt("isItem1");
			int b = PlayerPrefs.GetInt("isItem2");
			int c = PlayerPrefs.GetInt("isItem3");

		

			if(a==1 && b==1 && c==1){
				GetComponentInParent<Activity_1901>().submitButton.isEnabled = true;
          }
            

            
			
        }

    }


}
