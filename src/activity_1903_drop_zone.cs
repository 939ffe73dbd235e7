/*
 * Three-slot drop zone where a matching activity_drag_item is destroyed, rightAudio plays and the
 * parent Activity_1903 is told which slot was filled through OnCorrect1, OnCorrect2 or OnCorrect3.
 * No PlayerPrefs flags are written.
 */
using UnityEngine;

public class activity_1903_drop_zone : MonoBehaviour {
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
			Destroy(dropped);
			audio.clip = rightAudio;
			audio.Play();

			// A zone number outside 1–3 calls no parent method.
			switch (itemNumber)
			{
                case 1:
					GetComponentInParent<Activity_1903>().OnCorrect1();
					break;
				case 2:

					GetComponentInParent<Activity_1903>().OnCorrect2();
					break;
				case 3:
					
					GetComponentInParent<Activity_1903>().OnCorrect3();
					break;
                
            }
        }
    }
}
