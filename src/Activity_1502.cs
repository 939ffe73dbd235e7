/*
 * Drives a three-item matching exercise in which copies of three prefabs sit either in a shared
 * grid or in three zones. The PlayerPrefs keys isItem1 to isItem3 are read as whether zone N holds
 * a copy (1) or not (0). Reset uses those flags, or the isReveal state, to move copies back to the
 * grid, while Reveal fills every zone and empties the grid. Submit locks the reset and reveal
 * buttons until a 4.2 second coroutine restores them.
 */
using UnityEngine;
using System.Collections;

public class Activity_1502 : MonoBehaviour {
	//Sound
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	//Correct Sound
	public AudioClip rightAudio;
	private AudioSource audio;
	public GameObject activityGrid;
	public GameObject itemprefab1;
	public GameObject itemprefab2;
	public GameObject itemprefab3;
	public GameObject zone1;
	public GameObject zone2;
	public GameObject zone3;
	public GameObject correctImage;

	private bool isReveal = false;
	public UIButton revealButton;
	public UIButton resetButton;
	public UIButton submitButton;
	
	// Use this for initialization
	private void Start () {
		audio = GetComponent<AudioSource>();
		correctImage.SetActive (false);
		submitButton.isEnabled = false;

		// PlayerPrefs values persist between runs, so the flags are zeroed at start. Otherwise
		// Reset would treat the zones as filled.
		PlayerPrefs.SetInt ("isItem1",0);
		PlayerPrefs.SetInt ("isItem2",0);
		PlayerPrefs.SetInt ("isItem3",0);


	}
	
	//SoundButton
		
	public void OnButtonSound1 () {
		audio.clip = audioclip_01;
		audio.Play();
	}
	public void OnButtonSound2(){
		audio.clip = audioclip_02;
		audio.Play();
	}
	public void OnButtonSound3(){
		audio.clip = audioclip_03;
		audio.Play();
	}
	public void OnButtonSound4(){
		audio.clip = audioclip_04;
		audio.Play();
	}
	//Function of button_reset
	public void OnButtonReset(){
		// After a reveal every zone holds a copy, so the first child of each zone is destroyed
		// without checking and all three prefabs go back to the grid.
		if (isReveal) {
			isReveal = false;
			revealButton.enabled = true;
			NGUITools.Destroy(zone1.transform.GetChild (0).gameObject);
			NGUITools.Destroy(zone2.transform.GetChild (0).gameObject);
			NGUITools.Destroy(zone3.transform.GetChild (0).gameObject);
	
			NGUITools.AddChild(activityGrid,itemprefab1);
			NGUITools.AddChild(activityGrid,itemprefab2);
			NGUITools.AddChild(activityGrid,itemprefab3);
		
			activityGrid.GetComponent<UIGrid>().Reposition();
			PlayerPrefs.SetInt ("isItem1",0);
			PlayerPrefs.SetInt ("isItem2",0);
			PlayerPrefs.SetInt ("isItem3",0);
		
		}
		else{
			// Outside a reveal, only items whose flag is 1 are returned: a new copy goes to the
			// grid and the zone's first child is destroyed. For example, flags 1, 0, 1 rebuild
			// items 1 and 3 only.
			int a =PlayerPrefs.GetInt ("isItem1");
			int b =PlayerPrefs.GetInt ("isItem2");
			int c =PlayerPrefs.GetInt ("isItem3");
			
			if (a==1) {
				NGUITools.AddChild (activityGrid, itemprefab1);
				NGUITools.Destroy (zone1.transform.GetChild (0).gameObject);
			}
			if (b==1) {
				NGUITools.AddChild (activityGrid, itemprefab2); 
				NGUITools.Destroy (zone2.transform.GetChild (0).gameObject);
			}
			if (c==1) {
				NGUITools.AddChild (activityGrid, itemprefab3);
				NGUITools.Destroy (zone3.transform.GetChild (0).gameObject);
			}
			activityGrid.GetComponent<UIGrid> ().Reposition ();
			PlayerPrefs.SetInt ("isItem1",0);
			PlayerPrefs.SetInt ("isItem2",0);
			PlayerPrefs.SetInt ("isItem3",0);
		}
	}
	//Function of button_reveal
	public void OnButtonReveal(){
		if (!isReveal) {
			// Reset runs first while isReveal is still false, which returns any flagged items to
			// the grid before fresh copies fill the zones.
			OnButtonReset();
			isReveal = true;
			revealButton.enabled = false;
			
			PlayerPrefs.SetInt ("isItem1",1);
			PlayerPrefs.SetInt ("isItem2",1);
			PlayerPrefs.SetInt ("isItem3",1);
		
			NGUITools.AddChild (zone1, itemprefab1);
			NGUITools.AddChild (zone2, itemprefab2);
			NGUITools.AddChild (zone3, itemprefab3);
			//need to delete in object's grid 
			while(activityGrid.GetComponent<UIGrid>().transform.childCount>0){
				NGUITools.Destroy (activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
			}

		}
		
	}	
	//Function of button_Submit

	public void OnButtonSubmit(){
			// No answer check happens here. The correct sound and image play whenever submit is
			// pressed, and the reset and reveal button components stay disabled while the image
			// shows.
			audio.clip = rightAudio;
			audio.Play();
			correctImage.SetActive(true);
			submitButton.isEnabled = false;
			resetButton.enabled = false;
			revealButton.enabled = false;

			StartCoroutine(DisappearCircle());
	}
	
	IEnumerator DisappearCircle()
	{	
		// After 4.2 seconds the buttons come back and isReveal is set, so the next Reset takes the
		// branch that clears every zone.
		yield return new WaitForSeconds(4.2f);
		correctImage.SetActive(false);
		resetButton.enabled = true;
		revealButton.enabled = true;
		isReveal = true;
	}
}
