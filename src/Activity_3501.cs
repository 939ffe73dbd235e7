/*
 * Plays one of four clips on the attached AudioSource, chosen by the clicked object's numeric tag.
 */
using UnityEngine;

public class Activity_3501 : MonoBehaviour {
	
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	
	private AudioSource audio;
	
	void Start () {
		// AudioPlay relies on this cached source, so Start must run first.
		audio = GetComponent<AudioSource>();
	}
	
	/// <summary>
	/// 格子点击时播放音乐
	/// </summary>
	public void AudioPlay(GameObject go){		
		// A non-numeric tag makes int.Parse throw.
		int i = int.Parse(go.tag);
		switch(i){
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
		// Any other number keeps the previously set clip, which then replays.
		default:
			break;
		}
		audio.Play();
	}
	
}
