/*
 * Runs a six-slot letter exercise: a tap on an empty item gives it the lowest free letter from a
 * to f, and submit compares the six check labels with the sequence a, f, c, b, e, d. Six
 * PlayerPrefs keys, 3503_01 to 3503_06, hold 1 for a letter already given out and 0 for a free
 * one. Start, reset, reveal and OnButtonAnswer1_re all set these keys back to 0 as they clear
 * labels. A submit shows a correct or sorry popup through one shared image and animator, and one
 * AudioSource plays both the exercise clip and the answer sounds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Activity_3503 : MonoBehaviour 
{
	public AudioClip audioclip_01;
	/// <summary>
	/// True after the play button starts the exercise clip and false after it pauses or stops it;
	/// OnButtonSound1 reads it with isPlaying to choose between playing and pausing.
	/// </summary>
	bool isAudio;
	AudioSource audio;

	public AudioClip correctSound;
	public AudioClip wrongSound;

	public UIButton playButtonSprite;

	public GEAnimNGUI SuccessImageAni;
	public GameObject SuccessImage;

	public UIButton submitButton;
	public UIButton revealButton;
	public UIButton resetButton;

	public UILabel answerLabel1;
	public UILabel answerLabel2;
	public UILabel answerLabel3;
	public UILabel answerLabel4;
	public UILabel answerLabel5;
	public UILabel answerLabel6;

	public UILabel checkLabel1;
	public UILabel checkLabel2;
	public UILabel checkLabel3;
	public UILabel checkLabel4;
	public UILabel checkLabel5;
	public UILabel checkLabel6;

	void Awake() 
	{
		if (this.enabled)
		{
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance. m_GUISpeed = 5;
		}

		// The popup starts hidden; ExitSuccessImageIntro moves it out after one second and then
		// activates it, leaving it in its out position for the MoveIn that follows a submit.
		SuccessImage.SetActive (false);

		StartCoroutine (ExitSuccessImageIntro ());

	}

	IEnumerator ExitSuccessImageIntro()
	{
		yield return new WaitForSeconds (1f);

		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		SuccessImage.SetActive (true);
	}

	void Start() 
	{
		audio = GetComponent<AudioSource>();
		audio.clip = audioclip_01;

		// Submit stays disabled until the slots are filled, either through CheckInput or when the
		// sixth letter is given out in OnButtonNumber; reset and reveal disable it again.
		submitButton.isEnabled = false;

		// PlayerPrefs persist between runs, so the letter keys are cleared here; otherwise letters
		// given out in an earlier session would stay taken and taps would not start at a.
		PlayerPrefs.SetInt("3503_01", 0);
		PlayerPrefs.SetInt("3503_02", 0);
		PlayerPrefs.SetInt("3503_03", 0);
		PlayerPrefs.SetInt("3503_04", 0);
		PlayerPrefs.SetInt("3503_05", 0);
		PlayerPrefs.SetInt("3503_06", 0);

		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
		answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;
		answerLabel6.text = string.Empty;

		checkLabel1.text = string.Empty;
		checkLabel2.text = string.Empty;
		checkLabel3.text = string.Empty;
		checkLabel4.text = string.Empty;
		checkLabel5.text = string.Empty;
		checkLabel6.text = string.Empty;
	}

	public void OnButtonSubmit()
	{
		// Each check label must hold exactly its letter, so an empty label fails the whole check.
		// Labels reading a, f, c, b, e, d succeed; swapping the last two to d, e runs Incorrect
		// instead.
		if (checkLabel1.text == "a" && checkLabel2.text == "f" && checkLabel3.text == "c" 
			&& checkLabel4.text == "b" && checkLabel5.text == "e" && checkLabel6.text == "d")
		{
			Debug.Log("Correct");
			StartCoroutine(CorrectSuccess());
		}
		else
		{
			StartCoroutine(Incorrect());
			Debug.Log ("try again !!!!!!");
		}
	}

	IEnumerator CorrectSuccess()
	{

		SuccessImage.GetComponent<UISprite>().spriteName = "activity_correct";
		SuccessImage.SetActive (true);

		// The half-second wait comes before MoveIn and the sound, so both start 0.5 s after the
		// press; ExitSuccessImage then moves the popup out 3 s later, 3.5 s after the press.
		yield return new WaitForSeconds (0.5f);

		SuccessImageAni.MoveIn (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);

		audio.clip = correctSound;
		audio.Play ();
		StartCoroutine (ExitSuccessImage ());

	}

	IEnumerator ExitSuccessImage()
	{
		yield return new WaitForSeconds (3f);

		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}

	IEnumerator Incorrect()
	{

		SuccessImage.GetComponent<UISprite>().spriteName = "activity_popup_sorry";
		SuccessImage.SetActive (true);

		yield return new WaitForSeconds (0.5f);

		SuccessImageAni.MoveIn (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);

		audio.clip = wrongSound;
		audio.Play ();
		StartCoroutine (ExitFailImage ());

	}

	IEnumerator ExitFailImage()
	{
		yield return new WaitForSeconds (3f);

		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}

	/// <summary>
	/// Reveal fills the answer labels. It frees every letter, so it clears the check labels too and
	/// the learner's taps start again at a.
	/// </summary>
	public void OnButtonReveal()
	{
		PlayerPrefs.SetInt("3503_01", 0);
		PlayerPrefs.SetInt("3503_02", 0);
		PlayerPrefs.SetInt("3503_03", 0);
		PlayerPrefs.SetInt("3503_04", 0);
		PlayerPrefs.SetInt("3503_05", 0);
		PlayerPrefs.SetInt("3503_06", 0);

		checkLabel1.text = string.Empty;
		checkLabel2.text = string.Empty;
		checkLabel3.text = string.Empty;
		checkLabel4.text = string.Empty;
		checkLabel5.text = string.Empty;
		checkLabel6.text = string.Empty;

		answerLabel1.text = "a";
		answerLabel2.text = "f";
		answerLabel3.text = "c";
		answerLabel4.text = "b";
		answerLabel5.text = "e";
		answerLabel6.text = "d";

		submitButton.isEnabled = false;
	}

	public void OnButtonReset()
	{
		PlayerPrefs.SetInt("3503_01", 0);
		PlayerPrefs.SetInt("3503_02", 0);
		PlayerPrefs.SetInt("3503_03", 0);
		PlayerPrefs.SetInt("3503_04", 0);
		PlayerPrefs.SetInt("3503_05", 0);
		PlayerPrefs.SetInt("3503_06", 0);

		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
		answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;
		answerLabel6.text = string.Empty;

		checkLabel1.text = string.Empty;
		checkLabel2.text = string.Empty;
		checkLabel3.text = string.Empty;
		checkLabel4.text = string.Empty;
		checkLabel5.text = string.Empty;
		checkLabel6.text = string.Empty;

		submitButton.isEnabled = false;
	}

	public void CheckInput()
	{
		// Enables submit once all six check labels hold any text. It never disables it, so
		// clearing a label afterwards leaves submit enabled until reset or reveal runs.
		if (checkLabel1.text != string.Empty && checkLabel2.text != string.Empty && checkLabel3.text != string.Empty 
			&& checkLabel4.text != string.Empty && checkLabel5.text != string.Empty && checkLabel6.text != string.Empty)
		{
			submitButton.isEnabled = true;
		}
	}

	public void OnButtonSound1()
	{
		// A clip that has ended by itself is not playing, so the next press plays it again. The
		// exercise's clip is set each time, since the answer sounds replace it.
		if(!isAudio || !audio.isPlaying)
		{
			isAudio = true;
			audio.clip = audioclip_01;
			audio.Play();
			playButtonSprite.normalSprite = "playbar_icon_pause";
		}
		else
		{
			isAudio = false;
			audio.Pause();
			playButtonSprite.normalSprite = "playbar_icon_play";
		}
	}

	public void OnButtonSoundStop()
	{
		audio.Stop();
		isAudio = false;
		playButtonSprite.normalSprite = "playbar_icon_play";
	}


	/// <summary>
	/// Tapping a labelled item clears its text and frees its letter key, so that letter is handed
	/// out again.
	/// </summary>
	public void OnButtonNumber(GameObject number)
	{
		UILabel label = number.GetComponentInChildren<UILabel>();

		if (label.text != string.Empty)
		{
			Debug.Log ("OnButtonNumber : " + number.name);
			// Maps the letter back to its key: "c" has index 2 in "abcdef", which gives key
			// 3503_03. Text outside a to f gives index -1 and key 3503_00, which none of the six
			// reads below use.
			PlayerPrefs.SetInt("3503_0" + ("abcdef".IndexOf(label.text) + 1), 0);
			label.text = string.Empty;
			return;
		}

		int isNumber1 = PlayerPrefs.GetInt("3503_01");
		int isNumber2 = PlayerPrefs.GetInt("3503_02");
		int isNumber3 = PlayerPrefs.GetInt("3503_03");
		int isNumber4 = PlayerPrefs.GetInt("3503_04");
		int isNumber5 = PlayerPrefs.GetInt("3503_05");
		int isNumber6 = PlayerPrefs.GetInt("3503_06");

		// Gives out the lowest free letter. With 3503_01 and 3503_03 at 1 and 3503_02 at 0, the
		// tap gets b. If all six keys are 1, no branch runs and the item stays empty.
		if(isNumber1 == 0)
		{
			UILabel text = number.GetComponentInChildren<UILabel>();
			text.text = "a";
			PlayerPrefs.SetInt("3503_01", 1);
		}
		else if(isNumber2 == 0)
		{
			UILabel text = number.GetComponentInChildren<UILabel>();
			text.text = "b";
			PlayerPrefs.SetInt("3503_02", 1);
		}
		else if(isNumber3 == 0)
		{
			UILabel text = number.GetComponentInChildren<UILabel>();
			text.text = "c";
			PlayerPrefs.SetInt("3503_03", 1);
		}

		else if(isNumber4 == 0)
		{
			UILabel text = number.GetComponentInChildren<UILabel>();
			text.text = "d";
			PlayerPrefs.SetInt("3503_04", 1);
		}

		else if(isNumber5 == 0)
		{
			UILabel text = number.GetComponentInChildren<UILabel>();
			text.text = "e";
			PlayerPrefs.SetInt("3503_05", 1);
		}

		else if(isNumber6 == 0)
		{
			UILabel text = number.GetComponentInChildren<UILabel>();
			text.text = "f";
			PlayerPrefs.SetInt("3503_06", 1);
			// Letters go out lowest first, so f is given only when a to e are all taken; at that
			// moment all six letters are in use.
			submitButton.isEnabled = true;
		}
		
	}

	//re_answer1
	public void OnButtonAnswer1_re()
	{
		// Clears keys and labels the same way as OnButtonReset, but leaves the submit button as it
		// is.
		PlayerPrefs.SetInt("3503_01", 0);
		PlayerPrefs.SetInt("3503_02", 0);
		PlayerPrefs.SetInt("3503_03", 0);
		PlayerPrefs.SetInt("3503_04", 0);
		PlayerPrefs.SetInt("3503_05", 0);
		PlayerPrefs.SetInt("3503_06", 0);

		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
		answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;
		answerLabel6.text = string.Empty;

		checkLabel1.text = string.Empty;
		checkLabel2.text = string.Empty;
		checkLabel3.text = string.Empty;
		checkLabel4.text = string.Empty;
		checkLabel5.text = string.Empty;
		checkLabel6.text = string.Empty;
	}

}
