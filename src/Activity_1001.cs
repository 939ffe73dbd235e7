/*
 * Plays one of four assigned clips through this object's AudioSource, choosing it from the numeric
 * tag of the GameObject passed to AudioPlay; Start must run first.
 */
using UnityEngine;

public class Activity_1001 : MonoBehaviour {

    public AudioClip audioclip_01;
    public AudioClip audioclip_02;
    public AudioClip audioclip_03;
    public AudioClip audioclip_04;
    private AudioSource audio;

    void Start()
    {
        audio = GetComponent<AudioSource>();
    }
    public void AudioPlay(GameObject go)
    {
        // A non-numeric tag, such as "Untagged", makes int.Parse throw.
        int tag = int.Parse(go.tag);
        // A tag outside 1 to 4 keeps the previous clip, so Play replays it.
        switch (tag)
        {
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
