/*
 * Runs a drag-and-sort activity in which items from a grid are dropped into four zones and each
 * zone shows its count as filled slot sprites. Drop callbacks raise a per-zone counter and light
 * the next slot. Submit compares the four counters with 2, 3, 5 and 1 and plays a correct or sorry
 * popup. Reset rebuilds the grid from all twenty prefabs and clears every slot. Reveal shows the
 * target counts and rebuilds the grid with only the leftover prefabs. The counters are the only
 * state that submit reads.
 */
using UnityEngine;
using System.Collections;

public class Activity_2003_script : MonoBehaviour {
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	public AudioClip audioclip_04;

	public AudioClip correctSound;
	public AudioClip wrongSound;

	/// <summary>
	/// Fetched in Start. The sound buttons and popup coroutines all reuse this single source, so
	/// starting one clip cuts off any clip already playing.
	/// </summary>
	AudioSource  audio ;

	public GameObject activityGrid;
	
	public GameObject itemprefab1;					
	public GameObject itemprefab2;					
	public GameObject itemprefab3;					
	public GameObject itemprefab4;					
	public GameObject itemprefab5;					
	public GameObject itemprefab6;					
	public GameObject itemprefab7;					
	public GameObject itemprefab8;					
	public GameObject itemprefab9;					
	public GameObject itemprefab10;					
	public GameObject itemprefab11;					
	public GameObject itemprefab12;					
	public GameObject itemprefab13;					
	public GameObject itemprefab14;					
	public GameObject itemprefab15;					
	public GameObject itemprefab16;					
	public GameObject itemprefab17;					
	public GameObject itemprefab18;					
	public GameObject itemprefab19;					
	public GameObject itemprefab20;					
	
	public GameObject zone1;	
	public GameObject zone2;					
	public GameObject zone3;					
	public GameObject zone4;

	public GEAnimNGUI SuccessImageAni;
	public GameObject SuccessImage;
	bool isReveal = false;

	public UIButton revealButton;
	public UIButton resetButton;
	public UIButton submitButton;

	/// <summary>
	/// Global animation settings are changed only while this component is enabled. The popup is
	/// deactivated and moved out so it starts hidden.
	/// </summary>
	void Awake()
	{

		if(this.enabled)
		{
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed = 5.0f;
		}
		
		SuccessImage.SetActive(false);
		
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.Self_And_Children);

	}

	void Start ()
	{
		audio = GetComponent<AudioSource>();

		submitButton.isEnabled = false;
	}

	/// <summary>
	/// Assigning the clip before Play makes a repeated press restart the clip from the beginning.
	/// </summary>
	public void  OnButtonSound1 ()
	{
		audio.clip = audioclip_01;
		audio.Play(); 
	}
	
	public void  OnButtonSound2 ()
	{
		audio.clip = audioclip_02;
		audio.Play(); 
	}
	
	public void  OnButtonSound3 ()
	{
		audio.clip = audioclip_03;
		audio.Play(); 
	}
	public void  OnButtonSound4 ()
	{
		audio.clip = audioclip_04;
		audio.Play(); 
	}

	/// <summary>
	/// Each zone has five slot sprites. Its counter indexes the next free one, so a zone can show
	/// at most five items.
	/// </summary>
	public UISprite[] item1 = new UISprite[5];
	public UISprite[] item2 = new UISprite[5];
	public UISprite[] item3 = new UISprite[5];
	public UISprite[] item4 = new UISprite[5];

	public void OnButtonReset()
	{

		// Child 0 is destroyed on each pass, so the loop ends only when the grid's child count
		// reaches zero.
		for(int i = 0; activityGrid.GetComponent<UIGrid>().transform.childCount >0 ;i++)
		{
			NGUITools.Destroy(activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
		}

		NGUITools.AddChild(activityGrid,itemprefab1);
		NGUITools.AddChild(activityGrid,itemprefab2);
		NGUITools.AddChild(activityGrid,itemprefab3);
		NGUITools.AddChild(activityGrid,itemprefab4);
		NGUITools.AddChild(activityGrid,itemprefab5);
		NGUITools.AddChild(activityGrid,itemprefab6);
		NGUITools.AddChild(activityGrid,itemprefab7);
		NGUITools.AddChild(activityGrid,itemprefab8);
		NGUITools.AddChild(activityGrid,itemprefab9);
		NGUITools.AddChild(activityGrid,itemprefab10);
		NGUITools.AddChild(activityGrid,itemprefab11);
		NGUITools.AddChild(activityGrid,itemprefab12);
		NGUITools.AddChild(activityGrid,itemprefab13);
		NGUITools.AddChild(activityGrid,itemprefab14);
		NGUITools.AddChild(activityGrid,itemprefab15);
		NGUITools.AddChild(activityGrid,itemprefab16);
		NGUITools.AddChild(activityGrid,itemprefab17);
		NGUITools.AddChild(activityGrid,itemprefab18);
		NGUITools.AddChild(activityGrid,itemprefab19);
		NGUITools.AddChild(activityGrid,itemprefab20);

		// Lays out the twenty new children, which would otherwise be left where AddChild placed
		// them.
		activityGrid.GetComponent<UIGrid>().Reposition();

		// Puts every slot in all four zones back to the empty marker, to match the counters being
		// zeroed below.
		for(int i = 0; i < 5; i++)
			item1[i].spriteName = "2003_zone_mark";

		for(int i = 0; i < 5; i++)
			item2[i].spriteName = "2003_zone_mark";
		
		for(int i = 0; i < 5; i++)
			item3[i].spriteName = "2003_zone_mark";
		
		for(int i = 0; i < 5; i++)
			item4[i].spriteName = "2003_zone_mark";

		// Submit stays off until the next correct drop turns it on.
		submitButton.isEnabled = false;

		cookiesNumber1 = 0;
		cookiesNumber2 = 0;
		cookiesNumber3 = 0;
		cookiesNumber4 = 0;

	}

	/// <summary>
	/// The number of items placed in each zone. Submit reads them and they index the slot arrays.
	/// </summary>
	int cookiesNumber1 = 0;
	int cookiesNumber2 = 0;
	int cookiesNumber3 = 0;
	int cookiesNumber4 = 0;

	/// <summary>
	/// The counter is raised first and then used minus one. For example, the first call moves 0 to
	/// 1 and fills item1[0], and the second fills item1[1]. Any drop enables submit.
	/// </summary>
	public void OnCookeis1Correct()
	{
		submitButton.isEnabled = true;

		cookiesNumber1 += 1;
		item1[cookiesNumber1-1].spriteName = "2003_item_01";
	}
	public void OnCookeis2Correct()
	{
		submitButton.isEnabled = true;
		cookiesNumber2 += 1;
		item2[cookiesNumber2-1].spriteName = "2003_item_02";
	}
	public void OnCookeis3Correct()
	{
		submitButton.isEnabled = true;
		
		cookiesNumber3 += 1;
		item3[cookiesNumber3-1].spriteName = "2003_item_03";
	}
	public void OnCookeis4Correct()
	{
		submitButton.isEnabled = true;

		cookiesNumber4 += 1;
		item4[cookiesNumber4-1].spriteName = "2003_item_04";
	}

	public void OnButtonReveal()
	{
		for(int i = 0; i < 5; i++)
			item1[i].spriteName = "2003_zone_mark";
		
		for(int i = 0; i < 5; i++)
			item2[i].spriteName = "2003_zone_mark";
		
		for(int i = 0; i < 5; i++)
			item3[i].spriteName = "2003_zone_mark";
		
		for(int i = 0; i < 5; i++)
			item4[i].spriteName = "2003_zone_mark";

		// The filled slots match the counts that submit accepts: 2, 3, 5 and 1, which is 11 slots
		// in all.
		for(int i = 0; i < 2; i++)
			item1[i].spriteName = "2003_item_01";
		
		for(int i = 0; i < 3; i++)
			item2[i].spriteName = "2003_item_02";
		
		for(int i = 0; i < 5; i++)
			item3[i].spriteName = "2003_item_03";
		
		for(int i = 0; i < 1; i++)
			item4[i].spriteName = "2003_item_04";

		// The zone counters take the revealed counts, so a later drop fills the next free slot.
		// Submit stays disabled until then.
		cookiesNumber1 = 2;
		cookiesNumber2 = 3;
		cookiesNumber3 = 5;
		cookiesNumber4 = 1;
		submitButton.isEnabled = false;

		for(int i = 0; activityGrid.GetComponent<UIGrid>().transform.childCount >0 ;i++)
		{
			NGUITools.Destroy(activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
		}

		// Nine prefabs go back into the grid. Together with the 11 slots shown filled, that makes
		// the twenty that reset adds.
		NGUITools.AddChild(activityGrid,itemprefab1);
		NGUITools.AddChild(activityGrid,itemprefab2);
		NGUITools.AddChild(activityGrid,itemprefab3);

		NGUITools.AddChild(activityGrid,itemprefab6);
		NGUITools.AddChild(activityGrid,itemprefab7);

		NGUITools.AddChild(activityGrid,itemprefab16);
		NGUITools.AddChild(activityGrid,itemprefab17);
		NGUITools.AddChild(activityGrid,itemprefab18);
		NGUITools.AddChild(activityGrid,itemprefab19);

		activityGrid.GetComponent<UIGrid>().Reposition();

		submitButton.isEnabled = false;

	}

	public void OnButtonSubmit()
	{
		// Only this exact combination counts as correct. Any other count in any zone shows the
		// sorry popup.
		if(cookiesNumber1 == 2 && cookiesNumber2 == 3 && cookiesNumber3 == 5 && cookiesNumber4 == 1)
		{
			Debug.Log ( "Correct" );
			StartCoroutine (CorrectSuccess()); 
		}
		else
		{
			StartCoroutine (Incorrect()); 
			Debug.Log ( "try again !!!!!!" );
		}
		
	}
	
	/// <summary>
	/// The sprite is swapped before activation so the right image appears. After 0.5 s it animates
	/// in with the sound, then a second coroutine removes it.
	/// </summary>
	IEnumerator CorrectSuccess()
	{
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_correct";

		SuccessImage.SetActive(true);
		
		yield return new WaitForSeconds (0.5f);
		SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.Self_And_Children);
		
		audio.clip = correctSound;
		audio.Play(); 
		
		StartCoroutine (ExitSuccessImage ()); 
	}

	
	/// <summary>
	/// The popup is moved out after 3 s but stays active, so the next result only needs a sprite
	/// swap and MoveIn.
	/// </summary>
	IEnumerator ExitSuccessImage()
	{
		yield return new WaitForSeconds (3f);
		
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.Self_And_Children);

	}

	IEnumerator Incorrect()
	{
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_popup_sorry";

		
		SuccessImage.SetActive(true);

		yield return new WaitForSeconds (0.5f);
		SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.Self_And_Children);

		audio.clip = wrongSound;
		audio.Play(); 

		StartCoroutine (ExitFailImage ()); 
	}

	
	IEnumerator ExitFailImage()
	{
		yield return new WaitForSeconds (3f);
		
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.Self_And_Children);
		
	}

}
