using UnityEngine;
using System.Collections;

/// <summary>
/// Panel for one board-game question: OnStart picks picture and answer text by number 1-10,
/// OnButtonSpeak plays that answer and then shows the text.
/// </summary>
public class QuestionPanelScript_04 : MonoBehaviour {
	public AudioClip questionAudio;
	public AudioClip answerAudio_01;
	public AudioClip answerAudio_02;
	public AudioClip answerAudio_03;
	public AudioClip answerAudio_04;
	public AudioClip answerAudio_05;
	public AudioClip answerAudio_06;
	public AudioClip answerAudio_07;
	public AudioClip answerAudio_08;
	public AudioClip answerAudio_09;
	public AudioClip answerAudio_10;

	private AudioSource audio;
	private BoardGameController gameController;
	private GameObject GameManagerObj;

	public UISprite questionImage;
	public UILabel answerLabel;
	private int currentQuestionNumber;

	// Use this for initialization
	void Start () {
		audio = GetComponent<AudioSource>(); 

		// Needs an object named exactly "GameController" with a BoardGameController in the scene,
		// or the next line throws.
		GameManagerObj = GameObject.Find("GameController");
		gameController = GameManagerObj.GetComponent<BoardGameController>();
		
		// Answer text stays hidden until the spoken answer has been asked for.
		answerLabel.enabled = false;

		StartCoroutine("questionPlay");
	}

	// vocabulary's English audio
	IEnumerator questionPlay()
	{
		yield return new WaitForSeconds(0.1f);
		audio.clip = questionAudio;
		audio.Play();
	}

	/// <summary>
	/// Reached by name, through SendMessage from BoardGameController.OnShowQuestion. Numbers outside 1-10 leave the
	/// previous picture and text in place.
	/// </summary>
	void OnStart(int currentQuestion)
	{
		currentQuestionNumber = currentQuestion;
		switch(currentQuestionNumber)
		{
		case 1:
			questionImage.spriteName = "1902_pic_01";
			answerLabel.text = "1 train.";
			break;
		case 2:
			questionImage.spriteName = "1902_pic_02";
			answerLabel.text = "6 dolls.";
			break;
		case 3:
			questionImage.spriteName = "1902_pic_03";
			answerLabel.text = "2 jets.";
			break;
		case 4:
			questionImage.spriteName = "1902_pic_04";
			answerLabel.text = "3 cars.";
			break;
		case 5:
			questionImage.spriteName = "1902_pic_05";
			answerLabel.text = "4 kites.";
			break;
		case 6:
			questionImage.spriteName = "1902_pic_06";
			answerLabel.text = "7 balls.";
			break;
		case 7:
			questionImage.spriteName = "1902_pic_07";
			answerLabel.text = "10 boats.";
			break;
		case 8:
			questionImage.spriteName = "1902_pic_08";
			answerLabel.text = "9 robots.";
			break;
		case 9:
			questionImage.spriteName = "1902_pic_09";
			answerLabel.text = "5 balloons.";
			break;
		case 10:
			questionImage.spriteName = "1902_pic_10";
			answerLabel.text = "8 yo-yos.";
			break;
		}
	}

	// play the English sound
	public void OnButtonSpeak()
	{
		switch(currentQuestionNumber)
		{
		case 1:
			audio.clip = answerAudio_01;
			break;
		case 2:
			audio.clip = answerAudio_02;
			break;
		case 3:
			audio.clip = answerAudio_03;
			break;
		case 4:
			audio.clip = answerAudio_04;
			break;
		case 5:
			audio.clip = answerAudio_05;
			break;
		case 6:
			audio.clip = answerAudio_06;
			break;
		case 7:
			audio.clip = answerAudio_07;
			break;
		case 8:
			audio.clip = answerAudio_08;
			break;
		case 9:
			audio.clip = answerAudio_09;
			break;
		case 10:
			audio.clip = answerAudio_10;
			break;
		}
		// For a number outside 1-10 the clip is left as it was, so the last clip played again.
		audio.Play();
		StartCoroutine("EndAnswer");
	}

	IEnumerator EndAnswer()
	{
		// The sentence text appears one second after its audio starts.
		yield return new WaitForSeconds(1.0f);
		answerLabel.enabled = true;
	}
	
	public void OnButtonQuit(GameObject go)
	{
		// The button's tag must be an integer string such as "1" or "0"; any other tag makes
		// int.Parse throw and the result is not saved.
		int IsCorrect = int.Parse(go.tag);
		// The result goes through PlayerPrefs rather than a direct call, so the controller must
		// read "QuestionIsCorrect" after OnQuitQuestion begins.
		PlayerPrefs.SetInt("QuestionIsCorrect", IsCorrect);

		gameController.OnQuitQuestion();
	}
}
