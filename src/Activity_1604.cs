/*
 * Runs a six-blank answer exercise whose expected strings are public fields rather than values in
 * code. OnInput turns submit on once all six labels hold text. Submit compares each label with its
 * expected string and runs the popup coroutines for success or failure. Reveal copies the expected
 * strings into the labels and Reset clears them, and both turn submit off. The drawing handlers
 * switch an OnScreenDrawing component on or off, clearing it first each time.
 */
using UnityEngine;
using System.Collections;

public class Activity_1604: MonoBehaviour {
	private AudioSource audio;
	public AudioClip correctSound;
	public AudioClip wrongSound;
	public GEAnimNGUI SuccessImageAni;
	public GameObject SuccessImage;

	public UIButton submitButton;
	public UIButton revealButton;
	public UIButton resetButton;

	public UILabel answer1;
	public UILabel answer2;
	public UILabel answer3;
	public UILabel answer4;
	public UILabel answer5;
	public UILabel answer6;
	/// <summary>
	/// Expected text per blank. Submit compares with ==, an exact ordinal match, so "Ab" and "ab"
	/// differ.
	/// </summary>
	public string answerString1;
	public string answerString2;
	public string answerString3;
	public string answerString4;
	public string answerString5;
	public string answerString6;
	public OnScreenDrawing drawing;

	void Awake(){
		if (this.enabled){
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed = 5;
		}

		SuccessImage.SetActive (false);
		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}

	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
		submitButton.isEnabled = false;
		// Drawing stays off until OnStartDrawing turns it on.
		drawing.enabled = false;

		// The labels are cleared so that OnInput starts from six empty blanks and submit stays
		// off.
		answer1.text = string.Empty;
		answer2.text = string.Empty;
		answer3.text = string.Empty;
		answer4.text = string.Empty;
		answer5.text = string.Empty;
		answer6.text = string.Empty;

	}

	public void OnInput(){
		if (answer1.text != string.Empty && answer2.text != string.Empty && answer3.text != string.Empty && answer4.text != string.Empty && answer5.text != string.Empty && answer6.text != string.Empty) {
			submitButton.isEnabled = true;
		}
	}

	public void OnStartDrawing(){
		// Clearing before enabling starts each drawing session from a blank surface.
		// OnClearDrawing also clears, then turns drawing off.
		drawing.AllClear();
		drawing.enabled = true;
	}

	public void OnClearDrawing(){
		drawing.AllClear();
		drawing.enabled = false;
	}
	
	public void OnButtonSubmit(){
		// All six must match; a single mismatch brings up the sorry popup.
		if (answer1.text == answerString1 && answer2.text == answerString2 && answer3.text == answerString3 && answer4.text == answerString4 && answer5.text == answerString5 && answer6.text == answerString6) {
			Debug.Log ("Correct");
			StartCoroutine (CorrectSuccess ());
		} else {
			StartCoroutine (Incorrect ());
			Debug.Log ("try again !!!!!!");
		}
	}
	
	IEnumerator CorrectSuccess(){
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_correct";
		SuccessImage.SetActive (true);
		
		// The popup appears after 0.5 s with the sound, and the exit coroutine slides it out 3 s
		// later.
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

	public void OnButtonReveal(){
		// Reveal fills every label with the expected text but turns submit off. A later OnInput
		// call would turn it back on, because all six labels are now non-empty.
		answer1.text = answerString1;
		answer2.text = answerString2;
		answer3.text = answerString3;
		answer4.text = answerString4;
		answer5.text = answerString5;
		answer6.text = answerString6;

		submitButton.isEnabled = false;
	}
	public void OnButtonReset(){
		// Clearing the labels means submit can only come back once OnInput sees all six filled
		// again.
		answer1.text = string.Empty;
		answer2.text = string.Empty;
		answer3.text = string.Empty;
		answer4.text = string.Empty;
		answer5.text = string.Empty;
		answer6.text = string.Empty;
		submitButton.isEnabled = false;
	}
}
