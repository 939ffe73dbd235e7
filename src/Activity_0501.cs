/*
 * Plays one of four clips through this object's AudioSource, picked by the numeric tag of the
 * GameObject passed in; Start must cache the source before AudioPlay runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Activity_0501 : MonoBehaviour
{

    public AudioClip audioclip_01;
    public AudioClip audioclip_02;
    public AudioClip audioclip_03;
    public AudioClip audioclip_04;

    AudioSource audio;
    void Start()
    {       
        audio = GetComponent<AudioSource>();       
    }
    public void AudioPlay(GameObject go)
    {
        // A non-numeric tag makes int.Parse throw, and a number outside 1 to 4 leaves the previous
        // clip in place, so Play repeats it.
        int a = int.Parse(go.tag);
        switch (a)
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
