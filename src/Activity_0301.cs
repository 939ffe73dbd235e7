/*
 * Plays one of six assigned clips on this object's AudioSource, chosen by the numeric tag of the
 * GameObject passed to AudioPlay.
 */
using UnityEngine;

public class Activity_0301 : MonoBehaviour {

	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	public AudioClip audioclip_05;
	public AudioClip audioclip_06;
	AudioSource audio;
	// Use this for initialization
	void Start () {
		audio= GetComponent<AudioSource>();    
	}

	public void AudioPlay(GameObject go){
			// A non-numeric tag such as Untagged makes int.Parse throw here.
			int i = int.Parse(go.tag);
	
		switch (i) {
		case 1:
			audio.clip = audioclip_01;
			break;
		case 2:
			audio.clip = audioclip_02;
			break;
		case 3:
			audio.clip = audioclip_03;
			break;
		case 4:
			audio.clip = audioclip_04;
			break;
		case 5:
			audio.clip = audioclip_05;
			break;
		case 6:
			audio.clip = audioclip_06;
			break;
		}
		// A tag outside 1 to 6 matches no case, so the previous clip plays again.
		audio.Play ();
		
	}
}
