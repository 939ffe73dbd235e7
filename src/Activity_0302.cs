using UnityEngine;
using System.Collections;

/// <summary>
/// Drag-and-match activity: six items start in activityGrid and are placed into zone1-zone6.
/// PlayerPrefs keys "isItem1"-"isItem6" hold 1 while item N sits in zone N.
/// </summary>
public class Activity_0302 : MonoBehaviour {
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	public AudioClip audioclip_05;
	public AudioClip audioclip_06;
	public AudioClip rightAudio;
	private AudioSource audio;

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

	private bool isReveal;
	public UIButton revealButton;
	public UIButton resetButton;
	public UIButton submitButton;
	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
		correctImage.SetActive(false);
		submitButton.isEnabled = false;

		// Clears flags left from an earlier run, since PlayerPrefs outlives the scene.
		PlayerPrefs.SetInt("isItem1", 0);
		PlayerPrefs.SetInt("isItem2", 0);
		PlayerPrefs.SetInt("isItem3", 0);
		PlayerPrefs.SetInt("isItem4", 0);
		PlayerPrefs.SetInt("isItem5", 0);
		PlayerPrefs.SetInt("isItem6", 0);
	}

	public void OnButtonSound(GameObject go)
	{
		// The button's tag must be an integer string; 1-6 pick a clip, any other number replays
		// the current clip, and non-numbers throw.
		int Num = int.Parse(go.tag);
		switch (Num)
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
		// After a reveal every zone holds exactly one item, so all six are removed and all six
		// prefabs go back to the grid.
		if (isReveal)
		{
			isReveal = false; 
			revealButton.enabled = true;

			// GetChild(0) throws if a zone is empty, so this relies on the reveal having filled
			// every zone.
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
			// Only zones flagged 1 are emptied; a flag of 1 with an empty zone makes GetChild(0)
			// throw.
			int isItem1 = PlayerPrefs.GetInt("isItem1");
			int isItem2 = PlayerPrefs.GetInt("isItem2");
			int isItem3 = PlayerPrefs.GetInt("isItem3");
			int isItem4 = PlayerPrefs.GetInt("isItem4");
			int isItem5 = PlayerPrefs.GetInt("isItem5");
			int isItem6 = PlayerPrefs.GetInt("isItem6");

			if (isItem1 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab1);
				NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
			}
			if (isItem2 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab2);
				NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
			}
			if (isItem3 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab3);
				NGUITools.Destroy(zone3.transform.GetChild(0).gameObject);
			}
			if (isItem4 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab4);
				NGUITools.Destroy(zone4.transform.GetChild(0).gameObject);
			}
			if (isItem5 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab5);
				NGUITools.Destroy(zone5.transform.GetChild(0).gameObject);
			}
			if (isItem6 == 1)
			{
				NGUITools.AddChild(activityGrid, itemprefab6);
				NGUITools.Destroy(zone6.transform.GetChild(0).gameObject);
			}
			
			// Reposition re-lays the grid after items are added.
			activityGrid.GetComponent<UIGrid>().Reposition();
			
			// All flags go to 0 because every flagged item has just returned to the grid.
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
		if (!isReveal)
		{
			// Runs first to return any placed items to the grid, so each zone is empty before its
			// answer is added.
			OnButtonReset();
			isReveal = true;
			revealButton.enabled = false;

			// Flags are set to 1 so a later reset knows every zone is filled.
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
			
			// Loops until the grid has no children. This assumes Destroy detaches the child at
			// once; otherwise childCount never drops.
			while (activityGrid.GetComponent<UIGrid>().transform.childCount > 0) 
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
		// Buttons are locked while the success image shows; reset and reveal come back after 4.2
		// s.
		submitButton.isEnabled = false;
		resetButton.enabled = false;
		revealButton.enabled = false;
		
		StartCoroutine(DisappearCircle());
	}
	
	IEnumerator DisappearCircle()
	{
		yield return new WaitForSeconds(4.2f);
		
		correctImage.SetActive(false);
		resetButton.enabled = true;
		revealButton.enabled = true;
		
		// Marks the state as revealed, so the next reset clears all six zones and refills the
		// grid.
		isReveal = true;
	}
}
