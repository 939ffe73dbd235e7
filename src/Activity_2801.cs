/*
 * Plays one of six clips through this object's AudioSource, choosing the clip from the numeric tag
 * of the GameObject given to AudioPlay; Start caches the source first.
 */
using UnityEngine;

public class Activity_2801 : MonoBehaviour
{
    public AudioClip audioclip_01;
    public AudioClip audioclip_02;
    public AudioClip audioclip_03;
    public AudioClip audioclip_04;
    public AudioClip audioclip_05;
    public AudioClip audioclip_06;
   
    AudioSource audio;
    void Start()
    {
        audio=GetComponent<AudioSource>();
    }
   
    public void AudioPlay(GameObject go)
    {
        // int.Parse throws if the tag isn't an integer string, such as "Untagged".
        int box=int.Parse(go.tag);
        switch (box)
        {
            case 1:
                audio.clip=audioclip_01;
                break;
            case 2:
                audio.clip=audioclip_02;
                break;
            case 3:
                audio.clip=audioclip_03;
                break;
            case 4:
                audio.clip=audioclip_04;
                break;
            case 5:
                audio.clip=audioclip_05;
                break;
            case 6:
                audio.clip=audioclip_06;
                break;
                
        }
       // A tag outside 1–6 leaves the clip unchanged, so the previous clip plays again.
       audio.Play();
    }
}
