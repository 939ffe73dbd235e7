/*
 * Plays one of four assigned clips through this object's AudioSource, chosen by the numeric tag of
 * the object passed to AudioPlay, which needs Start to have cached the source first.
 */
using UnityEngine;

public class Activity_2501 : MonoBehaviour
{
    public AudioClip audioclip_01;
    public AudioClip audioclip_02;
    public AudioClip audioclip_03;
    public AudioClip audioclip_04;
    private AudioSource audio;

    void Start()
    {
        audio = this.GetComponent<AudioSource>();
    }
    
    public void AudioPlay(GameObject go)
    {
       // A tag that isn't an integer makes int.Parse throw before anything plays.
       int index= int.Parse(go.tag);
        switch (index)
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

        // For tags other than 1 to 4 the clip stays as it was, so the last clip plays again.
        audio.Play();
    }
}
