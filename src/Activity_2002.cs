/*
 * Runs a three-item sorting exercise in which item prefabs start in a grid and belong in three
 * zones. The PlayerPrefs ints isItem1 to isItem3 act as flags: 1 means that item's zone holds a
 * child. Reset uses the flags and isReveal to decide which zone children to destroy and which
 * prefabs to put back in the grid. Reveal resets first, then fills every zone and empties the
 * grid. Submit plays a sound and shows an image for 4.2 seconds.
 */
using UnityEngine;
using System.Collections;

public class Activity_2002 : MonoBehaviour
{

	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;
	public AudioClip rightAudio;

	private AudioSource audio;

	public GameObject activityGrid;
	public GameObject itemprefab1;
	public GameObject itemprefab2;
	public GameObject itemprefab3;
	public GameObject zone1;
	public GameObject zone2;
	public GameObject zone3;
	public GameObject correctImage;
	bool isReveal;

	public UIButton revealButton;
	public UIButton resetButton;
	public UIButton submitButton;
	
	void Start ()
	{
		audio = this.GetComponent<AudioSource>();

		correctImage.SetActive(false);

		submitButton.isEnabled = false;

		// Clears the flags at start so stale saved values do not make reset call GetChild(0) on an
		// empty zone, which would throw.
		PlayerPrefs.SetInt("isItem1",0);
		PlayerPrefs.SetInt("isItem2",0);
		PlayerPrefs.SetInt("isItem3",0);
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
		// After reveal every zone holds exactly one child, so all three are destroyed and three
		// fresh prefabs go back to the grid.
		if(isReveal)
		{
			isReveal = false;
			revealButton.enabled = true;
			
			NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
			NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
			NGUITools.Destroy(zone3.transform.GetChild(0).gameObject);
			
			NGUITools.AddChild(activityGrid,itemprefab1);
			NGUITools.AddChild(activityGrid,itemprefab2);
			NGUITools.AddChild(activityGrid,itemprefab3);
			activityGrid.GetComponent<UIGrid>().Reposition();

			PlayerPrefs.SetInt("isItem1",0);
			PlayerPrefs.SetInt("isItem2",0);
			PlayerPrefs.SetInt("isItem3",0);
		}
		else
		{
			// Only flagged zones are emptied. For example, a=1, b=0, c=1 returns items 1 and 3 to
			// the grid and leaves zone 2 untouched.
			var a = PlayerPrefs.GetInt("isItem1");
			var b = PlayerPrefs.GetInt("isItem2");
			var c = PlayerPrefs.GetInt("isItem3");
	
			if(a == 1)
			{
				NGUITools.AddChild(activityGrid,itemprefab1);
				NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
			}
			if(b ==1)
			{
				NGUITools.AddChild(activityGrid,itemprefab2);				
				NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
			}
			if(c ==1)
			{
				NGUITools.AddChild(activityGrid,itemprefab3);
				NGUITools.Destroy(zone3.transform.GetChild(0).gameObject);
			}

			// Re-lays out the grid after children were added, whatever branch ran.
			activityGrid.GetComponent<UIGrid>().Reposition();
			PlayerPrefs.SetInt("isItem1",0);
			PlayerPrefs.SetInt("isItem2",0);
			PlayerPrefs.SetInt("isItem3",0);
		}
	}

	public void OnButtonReveal()
	{
		if(!isReveal)
		{
			// Resetting first empties the zones, so each zone ends with a single prefab.
			OnButtonReset();
			
			isReveal = true;
			revealButton.enabled = false;

			PlayerPrefs.SetInt("isItem1",1);
			PlayerPrefs.SetInt("isItem2",1);
			PlayerPrefs.SetInt("isItem3",1);
			
			NGUITools.AddChild(zone1,itemprefab1);
			NGUITools.AddChild(zone2,itemprefab2);
			NGUITools.AddChild(zone3,itemprefab3);

			
			// The loop ends only when childCount reaches zero, so each Destroy must detach the
			// child from the grid right away.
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
		submitButton.isEnabled = false;
		// These buttons stay off until DisappearCircle re-enables them after the image hides.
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
		// Marks the state as revealed, so the next reset takes the branch that destroys child 0 in
		// all three zones.
		isReveal = true;
	}
	
}
