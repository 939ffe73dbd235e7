using UnityEngine;
using System.Collections;

/// <summary>
/// Panel for one board-game question: OnStart picks picture and answer text by number 1-10,
/// OnButtonSpeak plays that answer and then shows the text.
/// </summary>
public class QuestionPanelScript_05 : MonoBehaviour {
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
		
		answerLabel.enabled = false;

		// Started by name, so renaming questionPlay breaks this call without a compile error.
		StartCoroutine("questionPlay");
	}

	// vocabulary's English audio
	IEnumerator questionPlay()
	{
		// The 0.1 s wait lets Start finish before the prompt plays.
		yield return new WaitForSeconds(0.1f);
		audio.clip = questionAudio;
		audio.Play();
	}

	/// <summary>
	/// Reached by name, as through SendMessage. Numbers outside 1-10 leave the previous picture and
	/// text in place.
	/// </summary>
	void OnStart(int currentQuestion)
	{
		currentQuestionNumber = currentQuestion;
		switch(currentQuestionNumber)
		{
		case 1:
			questionImage.spriteName = "2402_pic_01";
			answerLabel.text = "I have a dog.";
			break;
		case 2:
			questionImage.spriteName = "2402_pic_02";
			answerLabel.text = "I have a parrot.";
			break;
		case 3:
			questionImage.spriteName = "2402_pic_03";
			answerLabel.text = "I have a cat.";
			break;
		case 4:
			questionImage.spriteName = "2402_pic_04";
			answerLabel.text = "I have a lizard.";
			break;
		case 5:
			questionImage.spriteName = "2402_pic_05";
			answerLabel.text = "I have a snake.";
			break;
		case 6:
			questionImage.spriteName = "2402_pic_06";
			answerLabel.text = "I have a fish.";
			break;
		case 7:
			questionImage.spriteName = "2402_pic_07";
			answerLabel.text = "I have a rabbit.";
			break;
		case 8:
			questionImage.spriteName = "2402_pic_08";
			answerLabel.text = "I have a hamster.";
			break;
		case 9:
			questionImage.spriteName = "2402_pic_09";
			answerLabel.text = "I have a crab.";
			break;
		case 10:
			questionImage.spriteName = "2402_pic_10";
			answerLabel.text = "I have a turtle.";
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
		// For a number outside 1-10 the clip is left as it was.
		audio.Play();
		StartCoroutine("EndAnswer");
	}


	IEnumerator EndAnswer()
	{
		yield return new WaitForSeconds(1.0f);
		answerLabel.enabled = true;
	}
	
	public void OnButtonQuit(GameObject go)
	{
		// The tag must parse as an integer such as "1" or "0", or int.Parse throws and nothing is
		// saved.
		int IsCorrect = int.Parse(go.tag);
		PlayerPrefs.SetInt("QuestionIsCorrect", IsCorrect);

		// The controller reads "QuestionIsCorrect" from PlayerPrefs, so it has to be written
		// first.
		gameController.OnQuitQuestion();
	}
}
