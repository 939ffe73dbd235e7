/*
 * Three-slot drop zone that accepts a dragged activity_drag_item only with its own itemNumber. It
 * then parents droppedItemPrefab, destroys the dragged object, plays rightAudio and sets the
 * PlayerPrefs flag isItem1–3, and it enables the parent Activity_2903's submitButton when all
 * three flags read 1.
 */
using UnityEngine;

public class activity_2903_drop_zone : MonoBehaviour {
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

			

			// An unset key reads 0 and keeps the button off.
			int a = PlayerPrefs.GetInt("isItem1");
			int b = PlayerPrefs.GetInt("isItem2");
			int c = PlayerPrefs.GetInt("isItem3");

			if(a==1 && b==1 && c==1){

				GetComponentInParent<Activity_2903>().submitButton.isEnabled = true;
               
			}
        }
    }
}
