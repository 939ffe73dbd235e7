/*
 * Plays one of four assigned clips through this object's AudioSource, choosing the clip by parsing
 * the passed object's tag as a number from 1 to 4.
 */
using UnityEngine;

public class Activity_3001 : MonoBehaviour {
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	AudioSource audio;

	// Use this for initialization
	void Start () {
		audio = this.GetComponent<AudioSource> ();
	}

	public void AudioPlay(GameObject go){
		// A tag that isn't an integer makes int.Parse throw.
		int tag = int.Parse (go.tag);

		// Other numbers keep the current clip, which is then replayed.
		switch (tag) {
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
		}

		audio.Play();
	}

}
