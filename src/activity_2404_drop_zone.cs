/*
 * On a matching activity_drag_item, this three-slot drop zone adds droppedItemPrefab as a child,
 * destroys the dragged object, plays rightAudio and records the PlayerPrefs flag isItem1–3 for its
 * number. The parent Activity_2404's submitButton is enabled when all three flags are 1.
 */
using UnityEngine;

public class activity_2404_drop_zone : MonoBehaviour {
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

            // A zone number outside 1–3 still gets the prefab and the sound but sets no flag.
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

			

			int a = PlayerPrefs.GetInt("isItem1");
			int b = PlayerPrefs.GetInt("isItem2");
			int c = PlayerPrefs.GetInt("isItem3");

			if(a==1 && b==1 && c==1 ){

				GetComponentInParent<Activity_2404>().submitButton.isEnabled = true;
               
			}

        }
    }
}
