/*
 * Four-slot drop zone where a dragged activity_drag_item with this zone's itemNumber is replaced
 * by a child copy of droppedItemPrefab, rightAudio plays and the PlayerPrefs flag isItem1–4 is set
 * for the slot. After every match it enables the parent Activity_2403's submitButton if all four
 * flags are 1.
 */
using UnityEngine;

public class activity_2403_drop_zone : MonoBehaviour {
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
				case 4:
					PlayerPrefs.SetInt("isItem4", 1);
					break;
                
            }

			

			// For example, with slots 1, 2 and 4 filled, isItem3 reads 0 and the button stays off.
			int a = PlayerPrefs.GetInt("isItem1");
			int b = PlayerPrefs.GetInt("isItem2");
			int c = PlayerPrefs.GetInt("isItem3");
			int d = PlayerPrefs.GetInt("isItem4");

			if(a==1 && b==1 && c==1 && d==1){

				GetComponentInParent<Activity_2403>().submitButton.isEnabled = true;
               
			}
        }
    }
}
