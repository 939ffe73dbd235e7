/*
 * Runs a review page with narration buttons, a lettering exercise and show/hide answer panels.
 * Start clears the PlayerPrefs flags review01_01 to review01_05, hides the answer panels, empties
 * the labels and sets AudioIsPlaying to "N". OnButtonNumber then uses those flags to hand out the
 * letters a to e in click order. The answer buttons toggle their panels, and the first and sixth
 * also clear what was entered. All five audio buttons share the AudioIsPlaying flag, so one clip
 * start blocks the others.
 */
using UnityEngine;

public class page_32_script : MonoBehaviour {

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
	/// <summary>
	/// Each isAnswer flag mirrors whether its panel is shown; the default false matches Start
	/// hiding the panels, so the first click shows.
	/// </summary>
	bool isAnswer01;
	public GameObject Answer02;		
	bool isAnswer02;
	public GameObject Answer03;		
	bool isAnswer03;

	public GameObject Answer05;		
	bool isAnswer05;
	
	public GameObject Answer06;		
	/// <summary>
	/// OnButtonAnswer6 shows and hides this box opposite to Answer06.
	/// </summary>
	public GameObject InputBox06;
	bool isAnswer06;

	private AudioPlayer audioPlayerScript;

	// Use this for initialization
	void Start () {

		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();


		// PlayerPrefs outlives the scene, so these flags are reset here; otherwise a revisit would
		// resume lettering from an old letter.
		PlayerPrefs.SetInt ("review01_01", 0);
		PlayerPrefs.SetInt ("review01_02", 0);
		PlayerPrefs.SetInt ("review01_03", 0);
		PlayerPrefs.SetInt ("review01_04", 0);
		PlayerPrefs.SetInt ("review01_05", 0);

		Answer01.SetActive (false);	
		Answer02.SetActive (false);	
		Answer03.SetActive (false);	

		Answer05.SetActive (false);	

		Answer06.SetActive (false);
		
		// Audio gate: "N" lets the next audio button start a clip, and within this class only
		// Start writes "N".
		PlayerPrefs.SetString ("AudioIsPlaying", "N");

		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
		answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;

		answerLabe61.text = string.Empty;
		answerLabe62.text = string.Empty;
		answerLabe63.text = string.Empty;

	}


	
	public void cd_audioplay1() {		
		
		// A clip starts only while the gate reads "N". It is flipped to "Y" first, so a later tap
		// on any of the five buttons does nothing.
		string cd_audio_playing = PlayerPrefs.GetString ("AudioIsPlaying");
		if(cd_audio_playing == "N")
		{			
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");			
			string strPath = Application.dataPath + ebookGameManager.cd_path + "101.mp3";
			ebookGameManager.OnShowAudioPlayer (strPath);	
			ebookGameManager.OnEnableTouch();
			// GameObject.Find sees only active objects, so TouchX must be active here or this line
			// throws a NullReferenceException.
			GameObject.Find("TouchX").SetActive(false);
		}		
	}
	
	public void cd_audioplay2() {		
		
		string cd_audio_playing = PlayerPrefs.GetString ("AudioIsPlaying");
		if(cd_audio_playing == "N")
		{			
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");			
			string strPath = Application.dataPath + ebookGameManager.cd_path + "102.mp3";
			ebookGameManager.OnShowAudioPlayer (strPath);	
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}		
	}
	
	public void cd_audioplay3() {		
		
		string cd_audio_playing = PlayerPrefs.GetString ("AudioIsPlaying");
		if(cd_audio_playing == "N")
		{			
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");			
			string strPath = Application.dataPath + ebookGameManager.cd_path + "103.mp3";
			ebookGameManager.OnShowAudioPlayer (strPath);	
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}		
	}
	
	public void cd_audioplay4() {		
		
		string cd_audio_playing = PlayerPrefs.GetString ("AudioIsPlaying");
		if(cd_audio_playing == "N")
		{			
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");			
			string strPath = Application.dataPath + ebookGameManager.cd_path + "104.mp3";
			ebookGameManager.OnShowAudioPlayer (strPath);	
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}		
	}
	
	public void cd_audioplay5() {		
		
		string cd_audio_playing = PlayerPrefs.GetString ("AudioIsPlaying");
		if(cd_audio_playing == "N")
		{			
			PlayerPrefs.SetString ("AudioIsPlaying", "Y");			
			string strPath = Application.dataPath + ebookGameManager.cd_path + "105.mp3";
			ebookGameManager.OnShowAudioPlayer (strPath);	
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}		
	}


	/// <summary>
	/// Each click writes the next unused letter into a UILabel inside the clicked object. The first
	/// click gives "a" and sets review01_01 to 1, the second gives "b", and so on to "e". After
	/// five clicks all flags are 1, no branch runs and further clicks change nothing. Clicking the
	/// same object twice overwrites its letter with the next one.
	/// </summary>
	public void OnButtonNumber(GameObject number) {  

		int click_no1 = PlayerPrefs.GetInt ("review01_01");
		int click_no2 = PlayerPrefs.GetInt ("review01_02");
		int click_no3 = PlayerPrefs.GetInt ("review01_03");
		int click_no4 = PlayerPrefs.GetInt ("review01_04");
		int click_no5 = PlayerPrefs.GetInt ("review01_05");

		if(click_no1 == 0)
		{
			// GetComponentInChildren also checks the clicked object itself and returns null when
			// no UILabel is found, which would make the next line throw.
			UILabel tmp = number.GetComponentInChildren<UILabel> ();
			tmp.text = "a";

			PlayerPrefs.SetInt ("review01_01", 1);
			
		}
		else if(click_no2 == 0)
		{
			UILabel tmp = number.GetComponentInChildren<UILabel> ();
			tmp.text = "b";
			
			PlayerPrefs.SetInt ("review01_02", 1);	
			
		}
		else if(click_no3 == 0)
		{
			UILabel tmp = number.GetComponentInChildren<UILabel> ();
			tmp.text = "c";
			
			PlayerPrefs.SetInt ("review01_03", 1);	
			
		}
		else if(click_no4 == 0)
		{
			UILabel tmp = number.GetComponentInChildren<UILabel> ();
			tmp.text = "d";
			
			PlayerPrefs.SetInt ("review01_04", 1);
			
		}
		else if(click_no5 == 0)
		{
			UILabel tmp = number.GetComponentInChildren<UILabel> ();
			tmp.text = "e";
			
			PlayerPrefs.SetInt ("review01_05", 1);
			
		}


		
	}  

	/// <summary>
	/// Does the same reset as Start for the lettering exercise and also hides panel 1, so the next
	/// number click starts at "a" again.
	/// </summary>
	public void OnButtonAnswer1_re() {

		PlayerPrefs.SetInt ("review01_01", 0);
		PlayerPrefs.SetInt ("review01_02", 0);
		PlayerPrefs.SetInt ("review01_03", 0);
		PlayerPrefs.SetInt ("review01_04", 0);
		PlayerPrefs.SetInt ("review01_05", 0);
		
		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
		answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;
		
		isAnswer01 = false;
		Answer01.SetActive (false);		

	}  

	/// <summary>
	/// Showing panel 1 keeps the letters already placed; only the hide branch resets them.
	/// </summary>
	public void OnButtonAnswer1() {

		// The flags are cleared with the labels when hiding, so lettering restarts at "a".
		if (!isAnswer01) {
			isAnswer01 = true;		
			Answer01.SetActive (true);		
		} else {
			isAnswer01 = false;
			Answer01.SetActive (false);		
			PlayerPrefs.SetInt ("review01_01", 0);
			PlayerPrefs.SetInt ("review01_02", 0);
			PlayerPrefs.SetInt ("review01_03", 0);
			PlayerPrefs.SetInt ("review01_04", 0);
			PlayerPrefs.SetInt ("review01_05", 0);
			
			answerLabel1.text = string.Empty;
			answerLabel2.text = string.Empty;
			answerLabel3.text = string.Empty;
			answerLabel4.text = string.Empty;
			answerLabel5.text = string.Empty;
		}

	}

	/// <summary>
	/// Plain toggle: the flag and the panel's active state flip together and nothing else changes.
	/// </summary>
	public void OnButtonAnswer2() {

		if (!isAnswer02) {
			isAnswer02 = true;		
			Answer02.SetActive (true);		
		} else {
			isAnswer02 = false;
			Answer02.SetActive (false);		
		}

	}

	public void OnButtonAnswer3() {

		if (!isAnswer03) {
			isAnswer03 = true;		
			Answer03.SetActive (true);		
		} else {
			isAnswer03 = false;
			Answer03.SetActive (false);		
		}

	}

	public void OnButtonAnswer5() {

		if (!isAnswer05) {
			isAnswer05 = true;		
			Answer05.SetActive (true);		
		} else {
			isAnswer05 = false;
			Answer05.SetActive (false);		
		}

	}
	
	public void OnButtonAnswer6() {
		
		// Showing answer 6 hides the input box. Hiding the answer clears labels 61 to 63 and
		// brings the box back, so after any click here only one of the two is active.
		if (!isAnswer06) {
			isAnswer06 = true;		
			Answer06.SetActive (true);		
			InputBox06.SetActive (false);
		} else {
			isAnswer06 = false;
			Answer06.SetActive (false);
			answerLabe61.text = string.Empty;
			answerLabe62.text = string.Empty;
			answerLabe63.text = string.Empty;
			InputBox06.SetActive (true);
		}
		
	}




}
