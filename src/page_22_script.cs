/*
 * Runs one quiz page: five number buttons stamp the letters a to e in tap order, answer panels
 * toggle on and off, and five buttons start narration tracks through the shared EBookGameManager.
 * Letter progress lives in the PlayerPrefs keys review01_01 to review01_05, where 0 means the
 * letter is free and 1 means it is used. Start, the reset button and hiding the first answer panel
 * each zero these keys together with the five answer labels. The PlayerPrefs string AudioIsPlaying
 * gates the audio buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class page_22_script : MonoBehaviour {

	private GameObject GameManagerObj; 
	private EBookGameManager ebookGameManager; 

	public AudioClip wrong;
	public AudioClip correct;

	public UILabel answerLabel1;
	public UILabel answerLabel2;
	public UILabel answerLabel3;
	public UILabel answerLabel4;
	public UILabel answerLabel5;

	public UILabel answerLabe61;
	public UILabel answerLabe62;
	public UILabel answerLabe63;

	public GameObject Answer01;
	private bool isAnswer01;
	public GameObject Answer02;
	private bool isAnswer02;
	public GameObject Answer03;
	private bool isAnswer03;
	public GameObject Answer05;
	private bool isAnswer05;
	public GameObject Answer06;
	public GameObject InputBox06;
	private bool isAnswer06;

	//AudioPlayer
	private AudioPlayer audioPlayerScript; 

	// Use this for initialization
	void Start () {
		// The lookup is by name, so the scene must hold an object called EBookGameManager carrying
		// that component; every audio handler reads cd_path through this reference.
		GameManagerObj = GameObject.Find("EBookGameManager"); 
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>(); 

		// PlayerPrefs keeps values between sessions, so the letter flags are zeroed at each page
		// start; otherwise letters used on an earlier visit would still count as taken.
		PlayerPrefs.SetInt("review01_01", 0);
		PlayerPrefs.SetInt("review01_02", 0);
		PlayerPrefs.SetInt("review01_03", 0);
		PlayerPrefs.SetInt("review01_04", 0);
		PlayerPrefs.SetInt("review01_05", 0);

		// Panels start hidden to match the false default of their isAnswer flags, so the first tap
		// on each answer button shows its panel.
		Answer01.SetActive(false);
		Answer02.SetActive(false);
		Answer03.SetActive(false);
		Answer05.SetActive(false);
		Answer06.SetActive(false);

		// Setting N lets the first audio tap on this page play even if a stored Y remains.
		PlayerPrefs.SetString ("AudioIsPlaying", "N");
		
		// Blank labels go with the zeroed flags so that what the screen shows and the letter state
		// agree.
		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
		answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;

		answerLabe61.text = string.Empty;
		answerLabe62.text = string.Empty;
		answerLabe63.text = string.Empty;

	}

	/// <summary>
	/// Plays track 067 only while AudioIsPlaying reads N, and switches it to Y first, so taps while
	/// it reads Y do nothing; this class never sets it back to N.
	/// </summary>
	public void cd_audioplay1() {

		string isPlaying =PlayerPrefs.GetString ("AudioIsPlaying");

		if (isPlaying == "N") {
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");
			
			// This is plain string concatenation, so cd_path must supply any separator between the
			// data folder and the file name.
			string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"067.mp3";
			
			ebookGameManager.OnShowAudioPlayer(tgtFileName);
			ebookGameManager.OnEnableTouch();
			GameObject.Find ("TouchX").SetActive(false);
		}
	}

	/// <summary>
	/// Works like cd_audioplay1 with track 068; cd_audioplay3, 4 and 5 do the same with 069, 070
	/// and 071.
	/// </summary>
	public void cd_audioplay2() {

		string isPlaying =PlayerPrefs.GetString ("AudioIsPlaying");

		if (isPlaying == "N") {
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");
			
			string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"068.mp3";
			
			ebookGameManager.OnShowAudioPlayer(tgtFileName);
			ebookGameManager.OnEnableTouch();
			GameObject.Find ("TouchX").SetActive(false);
		}
	}

	public void cd_audioplay3() {

		string isPlaying =PlayerPrefs.GetString ("AudioIsPlaying");

		if (isPlaying == "N") {
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");
			
			string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"069.mp3";
			
			ebookGameManager.OnShowAudioPlayer(tgtFileName);
			ebookGameManager.OnEnableTouch();
			GameObject.Find ("TouchX").SetActive(false);
		}
	}

	public void cd_audioplay4() {

		string isPlaying =PlayerPrefs.GetString ("AudioIsPlaying");

		if (isPlaying == "N") {
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");
			
			string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"070.mp3";
			
			ebookGameManager.OnShowAudioPlayer(tgtFileName);
			ebookGameManager.OnEnableTouch();
			GameObject.Find ("TouchX").SetActive(false);
		}
	}

	public void cd_audioplay5() {

		string isPlaying =PlayerPrefs.GetString ("AudioIsPlaying");

		if (isPlaying == "N") {
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");
			
			string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"071.mp3";
			
			ebookGameManager.OnShowAudioPlayer(tgtFileName);
			ebookGameManager.OnEnableTouch();
			GameObject.Find ("TouchX").SetActive(false);
		}
	}

	/// <summary>
	/// Writes the first free letter, checked a to e in order, into the tapped button's child
	/// UILabel, then marks that letter used. Example: with fresh flags the first tap gives a and
	/// the second gives b; a sixth tap after e finds no flag at 0 and leaves the label unchanged.
	/// Tapping the same button twice overwrites its letter, and the earlier letter stays marked
	/// until a reset.
	/// </summary>
	public void OnButtonNumber(GameObject number) {
		int ad = PlayerPrefs.GetInt("review01_01");
		int bd = PlayerPrefs.GetInt("review01_02");
		int cd = PlayerPrefs.GetInt("review01_03");
		int dd = PlayerPrefs.GetInt("review01_04");
		int ed = PlayerPrefs.GetInt("review01_05");

		if (ad == 0) {
			UILabel numberLabel = number.GetComponentInChildren<UILabel> ();
			numberLabel.text = "a";
			PlayerPrefs.SetInt("review01_01", 1);
		}

		else if (bd == 0) {
			UILabel numberLabel = number.GetComponentInChildren<UILabel> ();
			numberLabel.text = "b";
			PlayerPrefs.SetInt("review01_02", 1);
		}

		else if (cd == 0) {
			UILabel numberLabel = number.GetComponentInChildren<UILabel> ();
			numberLabel.text = "c";
			PlayerPrefs.SetInt("review01_03", 1);
		}

		else if (dd == 0) {
			UILabel numberLabel = number.GetComponentInChildren<UILabel> ();
			numberLabel.text = "d";
			PlayerPrefs.SetInt("review01_04", 1);
		}

		else if (ed == 0) {
			UILabel numberLabel = number.GetComponentInChildren<UILabel> ();
			numberLabel.text = "e";
			PlayerPrefs.SetInt("review01_05", 1);
		}
	}

	//QuizBox_01 Answer Button (Reset)
	public void OnButtonAnswer1_re(){
		// Zeroing the flags and blanking the labels together makes the next number tap start again
		// at a; the panel and its flag are also hidden in step.
		PlayerPrefs.SetInt("review01_01", 0);
		PlayerPrefs.SetInt("review01_02", 0);
		PlayerPrefs.SetInt("review01_03", 0);
		PlayerPrefs.SetInt("review01_04", 0);
		PlayerPrefs.SetInt("review01_05", 0);
		
		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
		answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;
		
		isAnswer01 = false;
		Answer01.SetActive(false);
	}

	// quiz answer button
	public void OnButtonAnswer1()
	{
		// The letter flags reset together with the labels, on hide, so no letter is handed out
		// twice.
		if (!isAnswer01)
		{
			isAnswer01 = true;
			Answer01.SetActive(true);
		} 
		else{
			isAnswer01 = false;
			Answer01.SetActive(false);
			PlayerPrefs.SetInt("review01_01", 0);
			PlayerPrefs.SetInt("review01_02", 0);
			PlayerPrefs.SetInt("review01_03", 0);
			PlayerPrefs.SetInt("review01_04", 0);
			PlayerPrefs.SetInt("review01_05", 0);
			answerLabel1.text = string.Empty;
			answerLabel2.text = string.Empty;
			answerLabel3.text = string.Empty;
			answerLabel4.text = string.Empty;
			answerLabel5.text = string.Empty;
		}
	}
	
	// quiz answer button
	public void OnButtonAnswer2()
	{
		// Panels 02, 03 and 05 only toggle visibility and clear no letters or labels, unlike panel
		// 01.
		if (!isAnswer02)
		{
			isAnswer02 = true;
			Answer02.SetActive(true);
		} 
		else{
			isAnswer02 = false;
			Answer02.SetActive(false);
		}
	}
	
	// quiz answer button
	public void OnButtonAnswer3()
	{
		if (!isAnswer03)
		{
			isAnswer03 = true;
			Answer03.SetActive(true);
		} 
		else{
			isAnswer03 = false;
			Answer03.SetActive(false);
		}
	}
	
	// quiz answer button
	public void OnButtonAnswer5()
	{
		if (!isAnswer05)
		{
			isAnswer05 = true;
			Answer05.SetActive(true);
		} 
		else{
			isAnswer05 = false;
			Answer05.SetActive(false);
		}
	}
	
	// quiz answer button
	public void OnButtonAnswer6()
	{
		if (!isAnswer06)
		{
			// While answer 06 shows, its input box is hidden; hiding the answer blanks the three
			// labels and brings the box back, so each new attempt starts empty.
			isAnswer06 = true;
			Answer06.SetActive(true);
			InputBox06.SetActive (false);
		} 
		else{
			isAnswer06 = false;
			Answer06.SetActive(false);
			
			answerLabe61.text = string.Empty;
			answerLabe62.text = string.Empty;
			answerLabe63.text = string.Empty;
			
			InputBox06.SetActive (true);
		}
	}
}
