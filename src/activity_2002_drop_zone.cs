/*
 * Three-slot drop zone that acts when the dragged activity_drag_item's itemNumber matches: it adds
 * droppedItemPrefab as a child, destroys the dragged object, plays rightAudio and sets the
 * PlayerPrefs flag isItem1–3 for this slot. Once all three flags are 1, the parent Activity_2002's
 * submitButton is enabled.
 */
using UnityEngine;

public class activity_2002_drop_zone : MonoBehaviour {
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
            }

			

			// Unset keys read 0, so the button stays disabled until every slot has matched.
			int a = PlayerPrefs.GetInt("isItem1");
			int b = PlayerPrefs.GetInt("isItem2");
			int c = PlayerPrefs.GetInt("isItem3");

			if(a==1 && b==1 && c==1){

				GetComponentInParent<Activity_2002>().submitButton.isEnabled = true;
               
			}
			
        }
    }
}
