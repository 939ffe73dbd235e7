/*
 * Runs a four-blank fill-in exercise. Text typed into the four labels enables submit once all four
 * are non-empty, and submit compares them with fixed strings. The result shows a shared popup with
 * a correct or sorry sprite and sound, which animates in after half a second and out three seconds
 * later. Reveal fills in the expected text and reset clears it, and both disable submit.
 */
using UnityEngine;
using System.Collections;

public class Activity_1904 : MonoBehaviour
{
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

	void Awake()
	{
		// Turns off automatic animation on the shared GUI animation system, so the popup moves
		// only through the explicit MoveIn and MoveOut calls below.
		if(enabled == true)
		{
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed = 5;
		}

		SuccessImage.SetActive(false);
		// The popup starts inactive and moved out, so the first MoveIn animates it from its out
		// position.
		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);

	}

	// Use this for initialization
	void Start ()
	{
		// Every sound call uses this AudioSource, so one must sit on the same GameObject.
		audio = this.GetComponent<AudioSource>();
		submitButton.isEnabled = false;
	}

	public void OnInput()
	{
		// This only ever enables submit; emptying a field later does not disable it again, and
		// only reveal and reset do that.
		if (answer1.text != string.Empty && answer2.text != string.Empty && answer3.text != string.Empty && answer4.text != string.Empty) 
		{
			submitButton.isEnabled = true;
		}
	}

	public void OnButtonSubmit()
	{
		// The comparison is an exact string match, so an entry of " 4" or "04" in the first blank
		// counts as wrong.
		if(answer1.text == "4"&&
		   answer2.text == "2"&&
		   answer3.text == "3"&&
		   answer4.text == "5")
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

	IEnumerator CorrectSuccess()
	{
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_correct";
		SuccessImage.SetActive(true);
		yield return new WaitForSeconds (0.5f);
		SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = correctSound;
		audio.Play ();

		StartCoroutine(ExitSuccessImage());
	}

	IEnumerator ExitSuccessImage()
	{
		yield return new WaitForSeconds (3f);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}


	IEnumerator Incorrect()
	{
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_popup_sorry";
		SuccessImage.SetActive(true);
		yield return new WaitForSeconds (0.5f);
		SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = wrongSound;
		audio.Play ();

		StartCoroutine(ExitFailImage());
	}

	IEnumerator ExitFailImage()
	{
		yield return new WaitForSeconds (3f);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}


	public void OnButtonReveal()
	{
		answer1.text = "4";
		answer2.text = "2";
		answer3.text = "3";
		answer4.text = "5";
		// Submit is disabled after reveal, so the revealed answers cannot be submitted unless
		// OnInput runs again.
		submitButton.isEnabled = false;
	}

	public void OnButtonReset()
	{
		answer1.text = string.Empty;
		answer2.text = string.Empty;
		answer3.text = string.Empty;
		answer4.text = string.Empty;
		submitButton.isEnabled = false;
	}

}
