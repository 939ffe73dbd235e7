/*
 * A dragged activity_drag_item is accepted only when its itemNumber equals this zone's;
 * droppedItemPrefab is then added as a child, the dragged object is destroyed and rightAudio is
 * played before the PlayerPrefs flag is written. The button unlocked is the submitButton of the
 * nearest Activity_2603 found on this object or its ancestors.
 */
using UnityEngine;

/// <summary>
/// Six-slot zone that records isItem1–6 and unlocks the button once all six are 1.
/// </summary>
public class activity_2603_drop_zone : MonoBehaviour {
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

        // On a mismatch nothing is spawned, played or recorded.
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

			

			// Flags already set by earlier drops stay at 1, so the order in which slots are filled
			// does not matter.
			int a = PlayerPrefs.GetInt("isItem1");
			int b = PlayerPrefs.GetInt("isItem2");
			int c = PlayerPrefs.GetInt("isItem3");
			int d = PlayerPrefs.GetInt("isItem4");
			int e = PlayerPrefs.GetInt("isItem5");
			int f = PlayerPrefs.GetInt("isItem6");

			if(a==1 && b==1 && c==1 && d==1 && e==1 && f==1 ){

				GetComponentInParent<Activity_2603>().submitButton.isEnabled = true;


			}

        }
    }
}
