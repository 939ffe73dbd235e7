/*
 * Plays one of six clips on this object's AudioSource, picked by the numeric tag of the GameObject
 * given to AudioPlay.
 */
using UnityEngine;

public class Activity_1301 : MonoBehaviour {

	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	public AudioClip audioclip_05;
	public AudioClip audioclip_06;
	AudioSource audio;
	
	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
	}

	public void AudioPlay(GameObject go){	
		// The tag must parse as an integer or int.Parse throws; values outside 1 to 6 keep the
		// previous clip, which then plays again.
		int mytag = int.Parse(go.tag);
		switch (mytag){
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
		audio.Play();
	}

}
