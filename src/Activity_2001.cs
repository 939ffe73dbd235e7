/*
 * Plays one of four clips, chosen by the numeric tag of the GameObject passed in.
 */
using UnityEngine;

public class Activity_2001 : MonoBehaviour {
	
	#region 變數
	
	//音檔
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;	
	public AudioClip audioclip_04;	
	
	private AudioSource audio;	
	
	#endregion
	
	private void Start(){
		audio = GetComponent<AudioSource>();
	}

	public void AudioPlay(GameObject go){
		// The tag must be an integer string, or int.Parse throws. A number outside 1–4 keeps the
		// previous clip, which then plays again.
		int number = int.Parse(go.tag) ;
			
		switch (number)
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
