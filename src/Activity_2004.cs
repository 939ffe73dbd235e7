/*
 * Runs a six-answer input activity. Submit becomes available once every label has text. Submit
 * compares the labels with fixed strings and shows a correct or sorry popup with sound. Reveal
 * shows a prepared answer object. Reset clears the labels and hides that object again.
 */
using UnityEngine;
using System.Collections;

public class Activity_2004 : MonoBehaviour {

	AudioSource audio;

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

	public GameObject answerObject;

	void Awake()
	{ 

		if(this.enabled)
		{
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed = 5.0f;
		}
	   
		SuccessImage.SetActive(false);

		// The popup is hidden at once. After one second it is moved out and reactivated, so later
		// results only need MoveIn.
		StartCoroutine (ExitSuccessImageIntro ()); 
	}

	IEnumerator ExitSuccessImageIntro()
	{

		yield return new WaitForSeconds (1f);
		
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.Self_And_Children);
		SuccessImage.SetActive(true);
	}

	void Start ()
	{
		audio = GetComponent<AudioSource>();

		submitButton.isEnabled = false;

		answerObject.SetActive ( false );
	}

	/// <summary>
	/// Enables submit once all six labels are non-empty. It never disables it, so clearing a label
	/// afterwards leaves submit on until reset or reveal.
	/// </summary>
	public void OnInput()
	{
		if (answer1.text != string.Empty && answer2.text != string.Empty && answer3.text != string.Empty && answer4.text != string.Empty && answer5.text != string.Empty && answer6.text != string.Empty)
		{
			submitButton.isEnabled = true;
		}
	}

	public void OnButtonSubmit()
	{
		// Uses exact string equality, so text such as " 3" or "03" counts as wrong.
		if(answer1.text == "3" && answer2.text == "1" && answer3.text == "2" && answer4.text == "5" && answer5.text == "3" && answer6.text == "6")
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


	/// <summary>
	/// Showing the answers also blocks submitting, and only reset or new input can enable submit
	/// again.
	/// </summary>
	public void OnButtonReveal()
	{
		submitButton.isEnabled = false;

		answerObject.SetActive ( true );
	}

	/// <summary>
	/// Clears all six answers and hides the revealed answers, returning the activity to its state
	/// after Start.
	/// </summary>
	public void OnButtonReset()
	{
		answer1.text = string.Empty;
		answer2.text = string.Empty;
		answer3.text = string.Empty;
		answer4.text = string.Empty;
		answer5.text = string.Empty;
		answer6.text = string.Empty;

		submitButton.isEnabled = false;

		answerObject.SetActive ( false );
	}
}
