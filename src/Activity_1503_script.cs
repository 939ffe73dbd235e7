/*
 * Runs a two-row counting exercise. Draggable items are built from twenty prefabs in a grid.
 * OnCookeis1Correct and OnCookeis2Correct each fill the next of ten slot sprites in their row and
 * count it. Submit passes only for the counts 7 and 9, and it shows a shared popup through a
 * sprite swap and slide-in and slide-out coroutines. Reveal sets both rows and counters to those
 * values and leaves four items in the grid. Reset refills the grid with all twenty items and
 * blanks every slot.
 */
using UnityEngine;
using System.Collections;

public class Activity_1503_script : MonoBehaviour {
	//Sound
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	//Correct Or Wrong Sound
	public AudioClip correctSound;
	public AudioClip wrongSound;
	/// <summary>
	/// Each row has ten slots, indices 0 to 9, addressed by that row's counter minus one.
	/// </summary>
	public UISprite[] cookies1 = new UISprite[10];
	public UISprite[] cookies2 = new UISprite[10];
	private AudioSource audio;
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
	public GEAnimNGUI SuccessImageAni;
	public GameObject SuccessImage;

	private bool isReveal = false;
	public UIButton revealButton;
	public UIButton resetButton;
	public UIButton submitButton;
	/// <summary>
	/// Number of filled slots per row. Submit checks these values, and each one is also the index
	/// of the row's next free slot.
	/// </summary>
	private int cookiesNumber1;
	private int cookiesNumber2;

	void Awake(){
		if (this.enabled){
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed = 5;
		}
	
		SuccessImage.SetActive (false);
		// The popup is hidden and sent out at once, so the first MoveIn on submit starts from its
		// moved-out state.
		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}



	// Use this for initialization
	private void Start () {
		audio = GetComponent<AudioSource>();
		submitButton.isEnabled = false;		

	}
	
	//SoundButton
		
	public void OnButtonSound1 () {
		audio.clip = audioclip_01;
		audio.Play();
	}
	public void OnButtonSound2(){
		audio.clip = audioclip_02;
		audio.Play();
	}

	//Function of button_reset
	public void OnButtonReset(){

		//destroy all item
		while(activityGrid.GetComponent<UIGrid>().transform.childCount>0){
				NGUITools.Destroy (activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
				}
			//add again!!!!!!!!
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
			
		
			activityGrid.GetComponent<UIGrid>().Reposition();
		// Both rows go back to the empty slot sprite and the counters are zeroed, so the next drop
		// fills slot 0 again.
		for (int i=0;i<10;i++){
			cookies1[i].spriteName = "drop_zone_mark";			//origin
		}
		for (int i=0;i<10;i++){
			cookies2[i].spriteName = "drop_zone_mark";			//origin
		}
		submitButton.isEnabled = false;
		
		cookiesNumber1 = 0;
		cookiesNumber2 = 0;
	}

	//Object chagne
	public void OnCookeis1Correct(){
		// Submit turns on at the first drop, so a partial answer can be checked. The counter rises
		// before indexing: the first call makes it 1 and sets slot 0, and the seventh sets slot 6.
		submitButton.isEnabled = true;
		cookiesNumber1++;
		cookies1[cookiesNumber1-1].spriteName = "1503_drag_item_cookieA_01";
	}
	public void OnCookeis2Correct(){
		submitButton.isEnabled = true;
		cookiesNumber2++;
		cookies2[cookiesNumber2-1].spriteName = "1503_drag_item_cookieB_01";
	}
	//Function of button_reveal
	public void OnButtonReveal(){
		//correct answers
		for (int i=0;i<10;i++){
			cookies1[i].spriteName = "drop_zone_mark";			//origin
		}
		for (int i=0;i<10;i++){
			cookies2[i].spriteName = "drop_zone_mark";			//origin
		}
		for (int i=0;i<7;i++){
			cookies1[i].spriteName = "1503_drag_item_cookieA_01";
		}
		for (int i=0;i<9;i++){
			cookies2[i].spriteName = "1503_drag_item_cookieB_01";
		}
		cookiesNumber1 = 7;
		cookiesNumber2 = 9;
		submitButton.isEnabled = false;

		// The grid is rebuilt with prefabs 1, 2, 3 and 11 only. Submit stays off even though the
		// counters now equal 7 and 9.
		while(activityGrid.GetComponent<UIGrid>().transform.childCount>0){
			NGUITools.Destroy (activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
		}
		NGUITools.AddChild(activityGrid,itemprefab1);
		NGUITools.AddChild(activityGrid,itemprefab2);
		NGUITools.AddChild(activityGrid,itemprefab3);
		NGUITools.AddChild(activityGrid,itemprefab11);
		
		
		activityGrid.GetComponent<UIGrid>().Reposition();
		submitButton.isEnabled = false;
		
	}

	//Function of button_Submit
	public void OnButtonSubmit(){
		
		
		// Only the exact pair 7 and 9 is correct; the counters come from the drops and from a
		// reveal, which sets them to the counts it shows.
		if (cookiesNumber1==7&&cookiesNumber2==9)
		{	
			Debug.Log ("Correct");
			StartCoroutine(CorrectSuccess());
		}else{
			StartCoroutine(Incorrect());
			Debug.Log ("try again !!!!!!");
		}
	}
	
	IEnumerator CorrectSuccess(){
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_correct";
		SuccessImage.SetActive (true);
		
		// The popup appears 0.5 s after submit with the sound, and ExitSuccessImage slides it out
		// 3 s later.
		yield return new WaitForSeconds (.5f);
		SuccessImageAni.MoveIn (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = correctSound;
		audio.Play ();
		
		StartCoroutine(ExitSuccessImage());
	}
	
	IEnumerator ExitSuccessImage(){
		yield return new WaitForSeconds (3f);
		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}
	IEnumerator Incorrect(){
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_popup_sorry";
		SuccessImage.SetActive (true);
		
		// Same timing as the success path; only the sprite and the clip differ.
		yield return new WaitForSeconds (.5f);
		SuccessImageAni.MoveIn (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = wrongSound;
		audio.Play ();
		
		StartCoroutine (ExitFailImage ());
	}
	
	IEnumerator ExitFailImage(){
		yield return new WaitForSeconds (3f);
		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}
}
