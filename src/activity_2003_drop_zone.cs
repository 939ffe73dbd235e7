/*
 * On a matching activity_drag_item, this four-slot drop zone destroys the dragged object, plays
 * rightAudio and reports the slot to the parent Activity_2003_script through OnCookeis1Correct to
 * OnCookeis4Correct. It writes no PlayerPrefs and spawns no prefab.
 */
using UnityEngine;

public class activity_2003_drop_zone : MonoBehaviour {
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

            // Zone numbers 1 to 4 map one-to-one to those calls, and any other number reaches
            // none.
            switch (itemNumber)
            {
				case 1:
		
					GetComponentInParent<Activity_2003_script>().OnCookeis1Correct();
					break;
				case 2:

					
					GetComponentInParent<Activity_2003_script>().OnCookeis2Correct();
					break;
				case 3:
		
					GetComponentInParent<Activity_2003_script>().OnCookeis3Correct();
					break;
				case 4:

					
					GetComponentInParent<Activity_2003_script>().OnCookeis4Correct();
					break;
                
            }
        }
    }
}
