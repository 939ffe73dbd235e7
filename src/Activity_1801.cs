/*
 * Plays one of six assigned clips through this object's AudioSource, choosing the clip by the
 * number in the given object's tag.
 */
using UnityEngine;

public class Activity_1801 : MonoBehaviour
{

	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	public AudioClip audioclip_05;
	public AudioClip audioclip_06;
	private AudioSource audio;
	// Use this for initialization
	void Start ()
	{
		audio = GetComponent<AudioSource>();
	}

	public void AudioPlay(GameObject go)
	{
		// The tag must parse as an integer, or int.Parse throws a FormatException.
		int index = int.Parse(go.tag);
		switch(index)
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

		case 5:
			audio.clip = audioclip_05;
			break;

		case 6:
			audio.clip = audioclip_06;
			break;
		}
		// Tags outside 1 to 6 leave the current clip unchanged, so that clip plays again.
		audio.Play();
	}
}
