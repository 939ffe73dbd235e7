/*
 * Runs a drag-to-sort counting activity: three buttons play narration clips, drop callbacks light
 * slots in rows of boats, cars and planes, and submit checks the tallies. OnButtonReset rebuilds
 * the item grid from thirty prefabs, blanks every slot and zeroes the counters. OnButtonReveal
 * fills the answer rows and leaves a smaller grid. Submit shows a single shared popup, either the
 * correct or the sorry sprite, which coroutines slide in and later out.
 */
using UnityEngine;
using System.Collections;

public class Activity_1903 : MonoBehaviour {
	
	#region 變數
	
	//音檔
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;	
	public AudioClip correctSound;	
	public AudioClip wrongSound;		
	private AudioSource audio;	
	
	//生成複本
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
	public GameObject itemprefab21;
	public GameObject itemprefab22;	
	public GameObject itemprefab23;
	public GameObject itemprefab24;
	public GameObject itemprefab25;	
	public GameObject itemprefab26;
	public GameObject itemprefab27;
	public GameObject itemprefab28;	
	public GameObject itemprefab29;
	public GameObject itemprefab30;	
		
	//拖拉區
	public GameObject zone1;
	public GameObject zone2;
	public GameObject zone3;
	/// <summary>
	/// Ten slots per row, filled front to back by the matching counter; the accepted answer uses
	/// only five, eight and three of them.
	/// </summary>
	public UISprite[] boats = new UISprite[10];	
	public UISprite[] cars = new UISprite[10];	
	public UISprite[] planes = new UISprite[10];		
	public GEAnimNGUI SuccessImageAni;
	public GameObject SuccessImage;
	
	//功能
	private bool isReveal;
	public UIButton revealButton;
	public UIButton resetButton;	
	public UIButton submitButton;	
	/// <summary>
	/// Each counter is both the number of slots lit in its row and the index of the next slot to
	/// fill.
	/// </summary>
	private int answerNumber1;
	private int answerNumber2;	
	private int answerNumber3;	

	#endregion
	
	#region 生命週期
	
	/// <summary>
	/// The animation settings are applied only when this component starts enabled. The popup is
	/// hidden and moved out here so that the first MoveIn starts from its out position.
	/// </summary>
	private void Awake(){
		if(enabled){
			GUIAnimSystemNGUI.Instance.m_AutoAnimation=false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed=5f;
		}
		
		SuccessImage.SetActive(false);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);			
	}
	
	private void Start(){
		// The sound handlers and popup coroutines use this reference, so they depend on Start
		// having run.
		audio = GetComponent<AudioSource>();
	}
	
	#endregion

	#region 音效

	public void OnButtonSound1(){
		audio.clip = audioclip_01;
		audio.Play();		
	}
	public void OnButtonSound2(){
		audio.clip = audioclip_02;
		audio.Play();		
	}
	public void OnButtonSound3(){
		audio.clip = audioclip_03;
		audio.Play();		
	}	

	#endregion
	
	#region 功能
	
	public void OnButtonReset(){
		
		// Child 0 is removed repeatedly until none are left. The loop ends only because each
		// destroyed child leaves the grid's transform at once; otherwise childCount would never
		// fall.
		while(activityGrid.GetComponent<UIGrid>().transform.childCount > 0)
		{
			NGUITools.Destroy(activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
		}
		
		NGUITools.AddChild(activityGrid, itemprefab1);
		NGUITools.AddChild(activityGrid, itemprefab2);
		NGUITools.AddChild(activityGrid, itemprefab3);
		NGUITools.AddChild(activityGrid, itemprefab4);
		NGUITools.AddChild(activityGrid, itemprefab5);
		NGUITools.AddChild(activityGrid, itemprefab6);
		NGUITools.AddChild(activityGrid, itemprefab7);
		NGUITools.AddChild(activityGrid, itemprefab8);
		NGUITools.AddChild(activityGrid, itemprefab9);
		NGUITools.AddChild(activityGrid, itemprefab10);
		NGUITools.AddChild(activityGrid, itemprefab11);
		NGUITools.AddChild(activityGrid, itemprefab12);
		NGUITools.AddChild(activityGrid, itemprefab13);
		NGUITools.AddChild(activityGrid, itemprefab14);
		NGUITools.AddChild(activityGrid, itemprefab15);	
		NGUITools.AddChild(activityGrid, itemprefab16);
		NGUITools.AddChild(activityGrid, itemprefab17);
		NGUITools.AddChild(activityGrid, itemprefab18);
		NGUITools.AddChild(activityGrid, itemprefab19);
		NGUITools.AddChild(activityGrid, itemprefab20);
		NGUITools.AddChild(activityGrid, itemprefab21);
		NGUITools.AddChild(activityGrid, itemprefab22);
		NGUITools.AddChild(activityGrid, itemprefab23);
		NGUITools.AddChild(activityGrid, itemprefab24);
		NGUITools.AddChild(activityGrid, itemprefab25);
		NGUITools.AddChild(activityGrid, itemprefab26);
		NGUITools.AddChild(activityGrid, itemprefab27);
		NGUITools.AddChild(activityGrid, itemprefab28);
		NGUITools.AddChild(activityGrid, itemprefab29);
		NGUITools.AddChild(activityGrid, itemprefab30);
		// Lays out the freshly added children. Without it they would stack at the grid origin.
		activityGrid.GetComponent<UIGrid>().Reposition();
		
		// All ten slots in every row are blanked, including any lit by OnButtonReveal.
		for (int i = 0; i < 10; i++)
		{
			boats[i].spriteName = string.Empty;
		}
		for (int i = 0; i < 10; i++)
		{
			cars[i].spriteName = string.Empty;
		}
		for (int i = 0; i < 10; i++)
		{
			planes[i].spriteName = string.Empty;
		}
		
		// Submit is enabled again here after OnButtonReveal turns it off.
		submitButton.isEnabled = true;	
		answerNumber1 = 0;	
		answerNumber2 = 0;	
		answerNumber3 = 0;												
	}
	
	/// <summary>
	/// Increments first, then indexes with count minus one. For example, the first call takes the
	/// counter from 0 to 1 and lights boats[0]. This holds for up to ten calls between resets.
	/// </summary>
	public void OnCorrect1(){
		answerNumber1 = answerNumber1 + 1;
		boats[answerNumber1-1].spriteName = "1903_drag_item_boat_01";
	}	
	public void OnCorrect2(){
		answerNumber2 = answerNumber2 + 1;
		cars[answerNumber2-1].spriteName = "1903_drag_item_car_01";		
	}	
	public void OnCorrect3(){
		answerNumber3 = answerNumber3 + 1;
		planes[answerNumber3-1].spriteName = "1903_drag_item_airplane_01";		
	}

	/// <summary>
	/// Lights exactly the counts that OnButtonSubmit accepts (5, 8, 3) but leaves the counters
	/// unchanged. It then rebuilds the grid with fourteen prefabs: 1–5, 11–12 and 21–27.
	/// </summary>
	public void OnButtonReveal()
	{
		for (int i = 0; i < 5; i++)
		{
			boats[i].spriteName = "1903_drag_item_boat_01";
		}
		for (int i = 0; i < 8; i++)
		{
			cars[i].spriteName = "1903_drag_item_car_01";
		}
		for (int i = 0; i < 3; i++)
		{
			planes[i].spriteName = "1903_drag_item_airplane_01";
		}		
		submitButton.isEnabled = false;
		
		while(activityGrid.GetComponent<UIGrid>().transform.childCount > 0)
		{
			NGUITools.Destroy(activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
		}
		
		NGUITools.AddChild(activityGrid, itemprefab1);
		NGUITools.AddChild(activityGrid, itemprefab2);
		NGUITools.AddChild(activityGrid, itemprefab3);
		NGUITools.AddChild(activityGrid, itemprefab4);
		NGUITools.AddChild(activityGrid, itemprefab5);
		NGUITools.AddChild(activityGrid, itemprefab11);
		NGUITools.AddChild(activityGrid, itemprefab12);
		NGUITools.AddChild(activityGrid, itemprefab21);
		NGUITools.AddChild(activityGrid, itemprefab22);
		NGUITools.AddChild(activityGrid, itemprefab23);
		NGUITools.AddChild(activityGrid, itemprefab24);
		NGUITools.AddChild(activityGrid, itemprefab25);
		NGUITools.AddChild(activityGrid, itemprefab26);
		NGUITools.AddChild(activityGrid, itemprefab27);
		activityGrid.GetComponent<UIGrid>().Reposition();	
	}
	
	public void OnButtonSubmit()
	{
		// Only these exact tallies pass. For example, five boats, eight cars and two planes fall
		// through to Incorrect.
		if(answerNumber1 == 5 && answerNumber2 == 8 && answerNumber3 == 3)
		{
			Debug.Log("Correct");
			StartCoroutine(CorrectSuccess());
		}
		else
		{
			StartCoroutine(Incorrect());
			Debug.Log("try again !!!!!!");
		}
	}
	
	/// <summary>
	/// The popup is activated with the correct sprite half a second before it slides in. The sound
	/// plays together with the slide. A separate coroutine moves it back out three seconds later,
	/// leaving the object active.
	/// </summary>
	private IEnumerator CorrectSuccess()
	{		
		SuccessImage.GetComponent<UISprite>().spriteName = "activity_correct";
		SuccessImage.SetActive(true);
		yield return new WaitForSeconds(0.5f);	
		
		SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);		
		audio.clip = correctSound;
        audio.Play();		
		StartCoroutine(ExitSuccessImage());		
	}	
	private IEnumerator ExitSuccessImage()
	{		
		yield return new WaitForSeconds(3f);			
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}
	
	/// <summary>
	/// Reuses the same popup object with the sorry sprite and the same timing as CorrectSuccess, so
	/// a later result replaces the sprite.
	/// </summary>
	private IEnumerator Incorrect()
	{		
		SuccessImage.GetComponent<UISprite>().spriteName = "activity_popup_sorry";
		SuccessImage.SetActive(true);
		yield return new WaitForSeconds(0.5f);	
		
		SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
        audio.clip = wrongSound;
        audio.Play();
		StartCoroutine(ExitFailImage());		
	}	
	private IEnumerator ExitFailImage()
	{		
		yield return new WaitForSeconds(3f);			
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}
	#endregion
}
