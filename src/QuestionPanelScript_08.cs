using UnityEngine;
using System.Collections;

/// <summary>
/// Panel for one board-game question: OnStart picks picture and answer text by number 1-10,
/// OnButtonSpeak plays that answer and then shows the text.
/// </summary>
public class QuestionPanelScript_08 : MonoBehaviour {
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
	
	IEnumerator questionPlay()
	{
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
			questionImage.spriteName = "3902_pic_01";
			answerLabel.text = "I can run.";
			break;
		case 2:
			questionImage.spriteName = "3902_pic_02";
			answerLabel.text = "I can't swim.";
			break;
		case 3:
			questionImage.spriteName = "3902_pic_03";
			answerLabel.text = "I can climb.";
			break;
		case 4:
			questionImage.spriteName = "3902_pic_04";
			answerLabel.text = "I can't hop.";
			break;
		case 5:
			questionImage.spriteName = "3902_pic_05";
			answerLabel.text = "I can sing.";
			break;
		case 6:
			questionImage.spriteName = "3902_pic_06";
			answerLabel.text = "I can't stamp.";
			break;
		case 7:
			questionImage.spriteName = "3902_pic_07";
			answerLabel.text = "I can walk";
			break;
		case 8:
			questionImage.spriteName = "3902_pic_08";
			answerLabel.text = "I can't dance.";
			break;
		case 9:
			questionImage.spriteName = "3902_pic_09";
			answerLabel.text = "I can clap.";
			break;
		case 10:
			questionImage.spriteName = "3902_pic_10";
			answerLabel.text = "I can't jump.";
			break;
		}
	}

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
		// The sentence text appears one second after its audio starts.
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
