/*
 * Runs a four-blank fill-in exercise. OnInput turns submit on once all four labels hold text, and
 * submit compares them with fixed answers. The result starts a feedback coroutine: it swaps the
 * shared popup sprite, slides the popup in with a sound after half a second, and slides it out
 * three seconds later. Reveal shows a prepared answer object and Reset clears the labels, and both
 * turn submit off.
 */
using UnityEngine;
using System.Collections;
public class Activity_1404: MonoBehaviour {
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
	public GameObject answerObject;

	/// <summary>
	/// Turns off automatic animation and sets speed 5 on the shared animation system, but only when
	/// this component is enabled.
	/// </summary>
	void Awake(){
		if (this.enabled){
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed = 5;
		}

		SuccessImage.SetActive (false);
		StartCoroutine(ExitSuccessImageIntro ());
	}
	/// <summary>
	/// Waits one second, then sends the popup out and reactivates it, so the first MoveIn on submit
	/// starts from the moved-out state.
	/// </summary>
	private IEnumerator ExitSuccessImageIntro(){
		yield return new WaitForSeconds(1f);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		SuccessImage.SetActive (true);
	}

	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>();
		submitButton.isEnabled = false;
		answerObject.SetActive (false);
	}

	/// <summary>
	/// Submit stays off until every label is non-empty. Emptying a label later does not turn it off
	/// again; only Reveal and Reset do.
	/// </summary>
	public void OnInput(){
		if (answer1.text != string.Empty && answer2.text != string.Empty && answer3.text != string.Empty && answer4.text != string.Empty) {
			submitButton.isEnabled = true;
		}
			
	}

	public void OnButtonSubmit(){
		// Each blank needs an exact, case-sensitive match. For example, entries 4, 2, 3, 5 pass,
		// while 4, 2, 3, 6 bring up the sorry popup.
		if (answer1.text == "4" && answer2.text == "2" && answer3.text == "3" && answer4.text == "5") {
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

		yield return new WaitForSeconds (.5f);
		SuccessImageAni.MoveIn (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = correctSound;
		audio.Play ();

		StartCoroutine(ExitSuccessImage());
	}

	IEnumerator ExitSuccessImage(){
		// The popup leaves about 3.5 seconds after submit: 0.5 s before MoveIn plus these 3 s.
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
		submitButton.isEnabled = false;
		answerObject.SetActive (true);
	}
	public void OnButtonReset(){
		answer1.text = string.Empty;
		answer2.text = string.Empty;
		answer3.text = string.Empty;
		answer4.text = string.Empty;
		submitButton.isEnabled = false;
		answerObject.SetActive (false);
	}
}
