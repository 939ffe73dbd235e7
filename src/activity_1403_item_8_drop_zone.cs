/*
 * Eight-slot drop zone where a drop counts only when the activity_drag_item's itemNumber equals
 * this zone's. A match adds droppedItemPrefab as a child, destroys the dragged object, plays
 * rightAudio on the cached AudioSource and sets flag isItem<n> for this zone's number. After every
 * match it reads isItem1 to isItem8 and enables the parent Activity_1403_item_8's submitButton
 * when all eight are 1.
 */
using UnityEngine;

public class activity_1403_item_8_drop_zone : MonoBehaviour {
    public GameObject droppedItemPrefab;
    private AudioSource audio;
    public AudioClip rightAudio;
    public int itemNumber;

	// Use this for initialization
	void Start () {
        // GetComponentInParent checks this object first, then its ancestors.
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

            // The flag is keyed by this zone's own number; a zone set outside 1–8 plays the sound
            // but records no flag.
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
			case 7:
				PlayerPrefs.SetInt("isItem7", 1);
				break;
			case 8:
				PlayerPrefs.SetInt("isItem8", 1);
                break;

            }

            int a = PlayerPrefs.GetInt("isItem1");
            int b = PlayerPrefs.GetInt("isItem2");
			int c = PlayerPrefs.GetInt("isItem3");
			int d = PlayerPrefs.GetInt("isItem4");
			int e = PlayerPrefs.GetInt("isItem5");
			int f = PlayerPrefs.GetInt("isItem6");
			int g = PlayerPrefs.GetInt("isItem7");
			int h = PlayerPrefs.GetInt("isItem8");

			if(a == 1 && b == 1 && c == 1 && d == 1 && e == 1 && f == 1 && g==1 && h==1){

				GetComponentInParent<Activity_1403_item_8>().submitButton.isEnabled = true;
                
			}
			
        }
    }
}
