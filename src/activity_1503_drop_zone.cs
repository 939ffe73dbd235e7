/*
 * On a matching activity_drag_item, this two-slot drop zone adds droppedItemPrefab as a child,
 * destroys the dragged object, plays rightAudio and reports the slot to the parent
 * Activity_1503_script instead of writing PlayerPrefs.
 */
using UnityEngine;

public class activity_1503_drop_zone : MonoBehaviour {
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

            // Only numbers 1 and 2 notify the parent; any other number just gets the sound and the
            // prefab.
            switch (itemNumber)
            {
				case 1:
		
					GetComponentInParent<Activity_1503_script>().OnCookeis1Correct();
					break;
				case 2:

					
					GetComponentInParent<Activity_1503_script>().OnCookeis2Correct();
					break;
            }
        }
    }
}
