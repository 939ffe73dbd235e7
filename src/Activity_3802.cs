/*
 * Moves six item prefabs between a UIGrid and six matching zones. PlayerPrefs keys isItem1 to
 * isItem6 hold 1 while an item sits in its zone; the same key names are used by Activity_3701, and
 * Start clears all six. Reset reads these keys to send placed items back, but after a reveal it
 * rebuilds all six without reading them. Reveal resets first, then puts every prefab in its zone
 * and empties the grid. Submit shows a correct image that a coroutine hides 4.2 seconds later.
 */
using System.Collections;
using UnityEngine;

public class Activity_3802 : MonoBehaviour {

	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	public AudioClip audioclip_05;
	public AudioClip audioclip_06;
	public AudioClip rightAudio;

	AudioSource audio;

	public GameObject activityGrid;
	public GameObject itemprefab1;
	public GameObject itemprefab2;
	public GameObject itemprefab3;
	public GameObject itemprefab4;
	public GameObject itemprefab5;
	public GameObject itemprefab6;

	public GameObject zone1;
	public GameObject zone2;
	public GameObject zone3;
	public GameObject zone4;
	public GameObject zone5;
	public GameObject zone6;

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
		PlayerPrefs.SetInt("isItem3", 0);
		PlayerPrefs.SetInt("isItem4", 0);
		PlayerPrefs.SetInt("isItem5", 0);
		PlayerPrefs.SetInt("isItem6", 0);
	
	}

	public void OnButtonSound(GameObject go)
	{
		// The sound button's tag selects the clip, so tag "4" plays audioclip_04. A numeric tag
		// outside 1 to 6 matches no case and replays the clip already on the source; a non-numeric
		// tag makes int.Parse throw before anything plays.
		int num  = int.Parse(go.tag);

		switch(num)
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
		audio.Play();
	}

	public void OnButtonReset()
	{
		// After a reveal every zone holds a prefab copy, so the first child of each zone is
		// destroyed and all six prefabs are added back to the grid, whatever the keys hold.
		if(isReveal)
		{
			isReveal = false;
			revealButton.enabled = true;
			NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
			NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
			NGUITools.Destroy(zone3.transform.GetChild(0).gameObject);
			NGUITools.Destroy(zone4.transform.GetChild(0).gameObject);
			NGUITools.Destroy(zone5.transform.GetChild(0).gameObject);
			NGUITools.Destroy(zone6.transform.GetChild(0).gameObject);
			NGUITools.AddChild(activityGrid, itemprefab1);
			NGUITools.AddChild(activityGrid, itemprefab2);	
			NGUITools.AddChild(activityGrid, itemprefab3);
			NGUITools.AddChild(activityGrid, itemprefab4);	
			NGUITools.AddChild(activityGrid, itemprefab5);	
			NGUITools.AddChild(activityGrid, itemprefab6);	
			activityGrid.GetComponent<UIGrid>().Reposition();
			PlayerPrefs.SetInt("isItem1", 0);
			PlayerPrefs.SetInt("isItem2", 0);
			PlayerPrefs.SetInt("isItem3", 0);
			PlayerPrefs.SetInt("isItem4", 0);
			PlayerPrefs.SetInt("isItem5", 0);
			PlayerPrefs.SetInt("isItem6", 0);
		}
		else
		{
			int isItem1 = PlayerPrefs.GetInt("isItem1");
			int isItem2 = PlayerPrefs.GetInt("isItem2");
			int isItem3 = PlayerPrefs.GetInt("isItem3");
			int isItem4 = PlayerPrefs.GetInt("isItem4");
			int isItem5 = PlayerPrefs.GetInt("isItem5");
			int isItem6 = PlayerPrefs.GetInt("isItem6");

			// Each key at 1 moves only its own item back. For example, isItem3 and isItem5 at 1
			// rebuild items 3 and 5 in the grid and leave the other zones alone; Reposition then
			// lays out the grid again.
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
			if(isItem3 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab3);
				NGUITools.Destroy(zone3.transform.GetChild(0).gameObject);
			}
			if(isItem4 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab4);
				NGUITools.Destroy(zone4.transform.GetChild(0).gameObject);
			}
			if(isItem5 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab5);
				NGUITools.Destroy(zone5.transform.GetChild(0).gameObject);
			}
			if(isItem6 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab6);
				NGUITools.Destroy(zone6.transform.GetChild(0).gameObject);
			}
			activityGrid.GetComponent<UIGrid>().Reposition();
			PlayerPrefs.SetInt("isItem1", 0);
			PlayerPrefs.SetInt("isItem2", 0);
			PlayerPrefs.SetInt("isItem3", 0);
			PlayerPrefs.SetInt("isItem4", 0);
			PlayerPrefs.SetInt("isItem5", 0);
			PlayerPrefs.SetInt("isItem6", 0);

		}	
	}

	public void OnButtonReveal()
	{
		if(!isReveal)
		{
			// Reset runs while isReveal is still false, so it reads the keys and returns placed
			// items before all six keys are set to 1.
			OnButtonReset();
			isReveal = true;
			revealButton.enabled = false;

			PlayerPrefs.SetInt("isItem1", 1);
			PlayerPrefs.SetInt("isItem2", 1);
			PlayerPrefs.SetInt("isItem3", 1);
			PlayerPrefs.SetInt("isItem4", 1);
			PlayerPrefs.SetInt("isItem5", 1);
			PlayerPrefs.SetInt("isItem6", 1);

			NGUITools.AddChild(zone1, itemprefab1);
			NGUITools.AddChild(zone2, itemprefab2);		
			NGUITools.AddChild(zone3, itemprefab3);
			NGUITools.AddChild(zone4, itemprefab4);
			NGUITools.AddChild(zone5, itemprefab5);
			NGUITools.AddChild(zone6, itemprefab6);
			// Empties the grid. The loop needs each Destroy call to take the child off the grid's
			// transform at once; otherwise childCount would stay above 0.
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
		submitButton.isEnabled = false;
		resetButton.enabled = false;
		revealButton.enabled = false;

		StartCoroutine(DisappearCircle());

	}

	IEnumerator DisappearCircle()
	{
		// After 4.2 seconds the image is hidden and reset and reveal are enabled again. Because
		// isReveal is set to true, the next reset destroys the first child of every zone and
		// rebuilds all six items in the grid. Reveal does nothing until a reset clears the flag.
		yield return new WaitForSeconds (4.2f);

		correctImage.SetActive(false);
		resetButton.enabled = true;
		revealButton.enabled = true;
		isReveal = true;
	}

}
