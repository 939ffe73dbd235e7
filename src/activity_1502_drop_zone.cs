/*
 * Three-slot drop zone where a matching activity_drag_item is replaced by a child copy of
 * droppedItemPrefab, rightAudio plays and the PlayerPrefs flag isItem1–3 for this zone is set to
 * 1. Each match then rereads all three flags and enables the parent Activity_1502's submitButton
 * once every one is 1.
 */
using UnityEngine;

public class activity_1502_drop_zone : MonoBehaviour {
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

            // Flags persist in PlayerPrefs, so ones set by earlier drops still count, and an unset
            // key reads 0.
            int itemProgress1 = PlayerPrefs.GetInt("isItem1");
            int itemProgress2 = PlayerPrefs.GetInt("isItem2");
			int itemProgress3 = PlayerPrefs.GetInt("isItem3");

			if (itemProgress1 == 1 && itemProgress2 == 1 && itemProgress3 == 1)
			{
                
				GetComponentInParent<Activity_1502>().submitButton.isEnabled = true;
              
                
            }

        }
    }
}
