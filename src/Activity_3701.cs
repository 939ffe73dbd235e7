/*
 * Moves two item prefabs between a UIGrid and two zones, and has four sound buttons and a submit
 * that shows a correct image. PlayerPrefs keys isItem1 and isItem2 hold 1 while an item sits in
 * its zone. Reset reads these keys to send only the placed items back to the grid, and reveal
 * resets first before placing both items.
 */
using UnityEngine;

public class Activity_3701 : MonoBehaviour 
{
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;

	public AudioClip rightAudio;

	AudioSource audio;

	public GameObject activityGrid;
	public GameObject itemprefab1;
	public GameObject itemprefab2;

	public GameObject zone1;
	public GameObject zone2;

	public GameObject correctImage;

	bool isReveal;

	public UIButton revealButton;
	public UIButton resetButton;
	public UIButton submitButton;

	void Start()
	{
		audio = GetComponent<AudioSource>();

		correctImage.SetActive(false);
		submitButton.isEnabled = false;

		PlayerPrefs.SetInt("isItem1", 0);
		PlayerPrefs.SetInt("isItem2", 0);
	}

	public void OnButtonSound1()
	{
		audio.clip = audioclip_01;
		audio.Play();
	}
	public void OnButtonSound2()
	{
		audio.clip = audioclip_02;
		audio.Play();
	}
	public void OnButtonSound3()
	{
		audio.clip = audioclip_03;
		audio.Play();
	}
	public void OnButtonSound4()
	{
		audio.clip = audioclip_04;
		audio.Play();
	}
	

	public void OnButtonReset()
	{
		// After a reveal both zones hold an item and the grid is empty, so both zone children are
		// destroyed and both prefabs are added back to the grid without reading the keys.
		if(isReveal)
		{
			isReveal = false;
			revealButton.enabled = true;
			NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
			NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
			NGUITools.AddChild(activityGrid, itemprefab1);
			NGUITools.AddChild(activityGrid, itemprefab2);	
			activityGrid.GetComponent<UIGrid>().Reposition();
			PlayerPrefs.SetInt("isItem1", 0);
			PlayerPrefs.SetInt("isItem2", 0);
		}
		else
		{
			// Otherwise each key decides: with isItem1 at 1 and isItem2 at 0, only item 1 is
			// rebuilt in the grid and zone1 loses its child, while zone2 is left alone.
			int isItem1 = PlayerPrefs.GetInt("isItem1");
			int isItem2 = PlayerPrefs.GetInt("isItem2");
			if(isItem1 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab1);
				NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
			}
			if(isItem2 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab2);
				NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
			}
			activityGrid.GetComponent<UIGrid>().Reposition();
			PlayerPrefs.SetInt("isItem1", 0);
			PlayerPrefs.SetInt("isItem2", 0);
		}	
	}

	public void OnButtonReveal()
	{
		if(!isReveal)
		{
			// Reset runs while isReveal is still false, so placed items return to the grid before
			// the grid is emptied below.
			OnButtonReset();
			isReveal = true;
			revealButton.enabled = false;

			PlayerPrefs.SetInt("isItem1", 1);
			PlayerPrefs.SetInt("isItem2", 1);

			NGUITools.AddChild(zone1, itemprefab1);
			NGUITools.AddChild(zone2, itemprefab2);		
			while(activityGrid.GetComponent<UIGrid>().transform.childCount > 0)
			{
				NGUITools.Destroy(activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
			}
		}	
	}

	public void OnButtonSubmit()
	{
		audio.clip = rightAudio;
		audio.Play();
		correctImage.SetActive(true);
		submitButton.enabled = false;
		resetButton.enabled = false;
		revealButton.enabled = false;
		NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
		NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
	}


}
