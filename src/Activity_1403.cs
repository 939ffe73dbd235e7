/*
 * Runs a colouring exercise with three rows of six cells, where tapping a cell paints it, switches
 * off its UIButton component and adds one to that row's tally. Submit compares the three tallies
 * against fixed targets and shows a shared popup with either a correct or a sorry sprite and
 * matching sound, which slides out three seconds later. Reveal paints the answer pattern and
 * blocks submitting until Reset clears every cell, zeroes the tallies and switches the buttons
 * back on. The audio source is fetched in Start, so every sound handler relies on Start having run
 * first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Activity_1403 : MonoBehaviour {

	//Audio
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	public AudioClip audioclip_03;
	/// <summary>
	/// Shared by the three clue clips and the feedback sounds; assigning a new clip replaces
	/// whatever is currently playing.
	/// </summary>
	AudioSource audio;

	public AudioClip correctSound;
	public AudioClip wrongSound;

	//Animation
	public GEAnimNGUI SuccessImageAni;
	public GameObject SuccessImage;

	public UIButton submitButton;
	public UIButton revealButton;
	public UIButton resetButton;

	public UISprite color_01_01;
	public UISprite color_01_02;
	public UISprite color_01_03;
	public UISprite color_01_04;
	public UISprite color_01_05;
	public UISprite color_01_06;

	public UISprite color_02_01;
	public UISprite color_02_02;
	public UISprite color_02_03;
	public UISprite color_02_04;
	public UISprite color_02_05;
	public UISprite color_02_06;

	public UISprite color_03_01;
	public UISprite color_03_02;
	public UISprite color_03_03;
	public UISprite color_03_04;
	public UISprite color_03_05;
	public UISprite color_03_06;

	/// <summary>
	/// Per-row count of painted cells, raised only by the OnButtonColor handlers and zeroed by
	/// Reveal and Reset.
	/// </summary>
	int color_01;
	int color_02;
	int color_03;

	public UIButton button_01_01;
	public UIButton button_01_02;
	public UIButton button_01_03;
	public UIButton button_01_04;
	public UIButton button_01_05;
	public UIButton button_01_06;

	public UIButton button_02_01;
	public UIButton button_02_02;
	public UIButton button_02_03;
	public UIButton button_02_04;
	public UIButton button_02_05;
	public UIButton button_02_06;

	public UIButton button_03_01;
	public UIButton button_03_02;
	public UIButton button_03_03;
	public UIButton button_03_04;
	public UIButton button_03_05;
	public UIButton button_03_06;

	void Awake()
	{
		// Settings on the global animation singleton are changed only when this component starts
		// enabled.
		if(this.enabled)
		{
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed = 5;

		}
		// Hidden here and shown again by the coroutine once the move-out has been issued, ready
		// for a later MoveIn.
		SuccessImage.SetActive(false);
		StartCoroutine(ExitSuccessImageIntro());
	}

	IEnumerator ExitSuccessImageIntro()
	{

		yield return new WaitForSeconds(1.0f);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		SuccessImage.SetActive(true);
	}

	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
	}

	public void OnButtonSubmit(){
		// Row counts must be exactly five, two and six; for example 5, 2, 5 or 6, 2, 6 both fall
		// to the else branch.
		if(color_01 == 5 && color_02 == 2 && color_03 == 6){
			Debug.Log("Correct");
			StartCoroutine(CorrectSuccess());
		}else{
			StartCoroutine(Incorrect());
			Debug.Log("try again !!!!!!");
		}
	}

	
	/// <summary>
	/// Swaps in the correct sprite, waits half a second before sliding the popup in and playing the
	/// sound, then schedules the slide-out; each submit starts its own chain, so quick repeats
	/// overlap.
	/// </summary>
	IEnumerator CorrectSuccess()
	{
		
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_correct";
		SuccessImage.SetActive (true);
		yield return new WaitForSeconds(0.5f);
		SuccessImageAni.MoveIn (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = correctSound;
		audio.Play ();
		StartCoroutine(ExitSuccessImage());
	}
	
	/// <summary>
	/// Slides the popup back out three seconds after it was shown.
	/// </summary>
	IEnumerator ExitSuccessImage()
	{
		yield return new WaitForSeconds(3f);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}
	
	/// <summary>
	/// Same sequence as CorrectSuccess but with the sorry sprite and the wrong sound.
	/// </summary>
	IEnumerator Incorrect()
	{
		
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_popup_sorry";
		SuccessImage.SetActive (true);
		yield return new WaitForSeconds(0.5f);
		SuccessImageAni.MoveIn (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = wrongSound;
		audio.Play ();
		StartCoroutine(ExitFailImage());
	}
	
	IEnumerator ExitFailImage()
	{
		yield return new WaitForSeconds(3f);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}

	/// <summary>
	/// Paints the answer pattern, which has five, two and six coloured cells, matching the targets
	/// checked in OnButtonSubmit.
	/// </summary>
	public void OnButtonReveal(){
		color_01_01.spriteName = "1403_color_01";
		color_01_02.spriteName = "1403_color_01";
		color_01_03.spriteName = "1403_color_01";
		color_01_04.spriteName = "1403_color_01";
		color_01_05.spriteName = "1403_color_01";
		color_01_06.spriteName = "1403_nocolor_01";
		
		color_02_01.spriteName = "1403_color_02";
		color_02_02.spriteName = "1403_color_02";
		color_02_03.spriteName = "1403_nocolor_02";
		color_02_04.spriteName = "1403_nocolor_02";
		color_02_05.spriteName = "1403_nocolor_02";
		color_02_06.spriteName = "1403_nocolor_02";
		
		color_03_01.spriteName = "1403_color_03";
		color_03_02.spriteName = "1403_color_03";
		color_03_03.spriteName = "1403_color_03";
		color_03_04.spriteName = "1403_color_03";
		color_03_05.spriteName = "1403_color_03";
		color_03_06.spriteName = "1403_color_03";
		
		// Submitting is blocked and the tallies are zeroed, so the revealed colouring is never
		// scored; only OnButtonReset enables submit again.
		submitButton.isEnabled = false;

		color_01 = 0;
		color_02 = 0;
		color_03 = 0;
	}
	
	/// <summary>
	/// Puts every cell back to its uncoloured sprite for its row, clears the tallies and turns all
	/// eighteen UIButton components back on.
	/// </summary>
	public void OnButtonReset(){
		color_01_01.spriteName = "1403_nocolor_01";
		color_01_02.spriteName = "1403_nocolor_01";
		color_01_03.spriteName = "1403_nocolor_01";
		color_01_04.spriteName = "1403_nocolor_01";
		color_01_05.spriteName = "1403_nocolor_01";
		color_01_06.spriteName = "1403_nocolor_01";
		
		color_02_01.spriteName = "1403_nocolor_02";
		color_02_02.spriteName = "1403_nocolor_02";
		color_02_03.spriteName = "1403_nocolor_02";
		color_02_04.spriteName = "1403_nocolor_02";
		color_02_05.spriteName = "1403_nocolor_02";
		color_02_06.spriteName = "1403_nocolor_02";
		
		color_03_01.spriteName = "1403_nocolor_03";
		color_03_02.spriteName = "1403_nocolor_03";
		color_03_03.spriteName = "1403_nocolor_03";
		color_03_04.spriteName = "1403_nocolor_03";
		color_03_05.spriteName = "1403_nocolor_03";
		color_03_06.spriteName = "1403_nocolor_03";

		color_01 = 0;
		color_02 = 0;
		color_03 = 0;

		submitButton.isEnabled = true;

		button_01_01.enabled = true;
		button_01_02.enabled = true;
		button_01_03.enabled = true;
		button_01_04.enabled = true;
		button_01_05.enabled = true;
		button_01_06.enabled = true;
		
		button_02_01.enabled = true;
		button_02_02.enabled = true;
		button_02_03.enabled = true;
		button_02_04.enabled = true;
		button_02_05.enabled = true;
		button_02_06.enabled = true;
		
		button_03_01.enabled = true;
		button_03_02.enabled = true;
		button_03_03.enabled = true;
		button_03_04.enabled = true;
		button_03_05.enabled = true;
		button_03_06.enabled = true;
		
	}

	//==============sound=============
	public void OnButtonSound1(){
		// Each clue button loads its own clip into the shared source and restarts playback.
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

	//==================================================
	public void OnButtonColor_01(GameObject go){
		color_01 += 1;
		go.GetComponent<UIButton>().enabled = false;
		go.GetComponent<UISprite> ().spriteName = "1403_color_01";
	}
	
	public void OnButtonColor_02(GameObject go){
		color_02 += 1;
		go.GetComponent<UIButton>().enabled = false;
		go.GetComponent<UISprite> ().spriteName = "1403_color_02";
	}
	
	public void OnButtonColor_03(GameObject go){
		color_03 += 1;
		go.GetComponent<UIButton>().enabled = false;
		go.GetComponent<UISprite> ().spriteName = "1403_color_03";
	}
	//=============================
	

}
