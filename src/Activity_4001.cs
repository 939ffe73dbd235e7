/*
 * Plays one of four assigned clips through this object's AudioSource, picking the clip from the
 * numeric tag of the passed GameObject.
 */
using UnityEngine;

public class Activity_4001 : MonoBehaviour {

    public AudioClip audioclip_01;
    public AudioClip audioclip_02;
    public AudioClip audioclip_03;
    public AudioClip audioclip_04;
    private AudioSource audio;

	// Use this for initialization
	void Start ()
    {
        audio = GetComponent<AudioSource>();
	}

    public void AudioPlay(GameObject go)
    {
        // Tags must be digits such as "3"; any other tag makes int.Parse throw before anything
        // plays.
        int value = int.Parse( go.tag );
        switch ( value )
        {
            case 1: audio.clip = audioclip_01; break;
            case 2: audio.clip = audioclip_02; break;
            case 3: audio.clip = audioclip_03; break;
            case 4: audio.clip = audioclip_04; break;
        }

        // Numbers outside 1–4 leave the previous clip assigned, so it replays.
        audio.Play();
    }
}
