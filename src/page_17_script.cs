/*
 * Runs a review page with answer panels that toggle on tap, a letter-labelling exercise and gated
 * audio playback. Start resets state shared through PlayerPrefs: five keys for the letter slots
 * and an AudioIsPlaying flag. OnButtonNumber reads and sets the slot keys to hand out the letters
 * a to e in order, and OnButtonAnswer1 clears them when its answer is hidden. Each audio handler
 * plays only while AudioIsPlaying is "N", then sets it to "Y", so one clip blocks the rest until
 * the flag is set back to "N".
 */
using UnityEngine;

public class page_17_script : MonoBehaviour {
	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	public AudioClip wrong, correct;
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
	/// Each isAnswer flag tracks whether its Answer object is shown; the flags start false and
	/// Start hides every panel, so the first tap on each toggle shows its panel.
	/// </summary>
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
	AudioPlayer audioPlayerScript;
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();
		// The letter keys are shared with the other review pages, so each visit starts at "a".
		PlayerPrefs.SetInt("review01_01", 0);
		PlayerPrefs.SetInt("review01_02", 0);
		PlayerPrefs.SetInt("review01_03", 0);
		PlayerPrefs.SetInt("review01_04", 0);
		PlayerPrefs.SetInt("review01_05", 0);
		// Hiding the panels here keeps them in step with the false flags.
		Answer01.SetActive(false);
		Answer02.SetActive(false);
		Answer03.SetActive(false);
		Answer05.SetActive(false);
		Answer06.SetActive(false);
		// This opens the gate that the cd_audioplay handlers test; in this script only Start
		// writes N.
		PlayerPrefs.SetString("AudioIsPlaying", "N");
		// The label fields are cleared here so that text left from an earlier visit does not
		// reappear.
		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
        answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;
		answerLabe61.text = string.Empty;
		answerLabe62.text = string.Empty;
		answerLabe63.text = string.Empty;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void cd_audioplay1()
	{
		// GetString returns an empty string for a missing key, which fails the "N" test, so
		// nothing plays until Start has written N.
		string isAudioPlaying = PlayerPrefs.GetString("AudioIsPlaying");
		if (isAudioPlaying == "N")
		{
			// Setting the flag before the player opens makes a second tap fall through the check,
			// and no clip on this page plays again until something writes N.
			PlayerPrefs.SetString("AudioIsPlaying", "Y");
			string path = Application.dataPath + ebookGameManager.cd_path + "051.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			// GameObject.Find only returns active objects, so TouchX must be active here or the
			// SetActive call throws on a null reference.
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	public void cd_audioplay2()
	{
		string isAudioPlaying = PlayerPrefs.GetString("AudioIsPlaying");
		if (isAudioPlaying == "N")
		{
			PlayerPrefs.SetString("AudioIsPlaying", "Y");
			string path = Application.dataPath + ebookGameManager.cd_path + "052.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	public void cd_audioplay3()
	{
		string isAudioPlaying = PlayerPrefs.GetString("AudioIsPlaying");
		if (isAudioPlaying == "N")
		{
			PlayerPrefs.SetString("AudioIsPlaying", "Y");
			string path = Application.dataPath + ebookGameManager.cd_path + "053.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	public void cd_audioplay4()
	{
		string isAudioPlaying = PlayerPrefs.GetString("AudioIsPlaying");
		if (isAudioPlaying == "N")
		{
			PlayerPrefs.SetString("AudioIsPlaying", "Y");
			string path = Application.dataPath + ebookGameManager.cd_path + "054.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}
	}

    public void OnButtonNumber(GameObject number)
    {
        // The slot state lives in PlayerPrefs rather than in fields, so it is read back fresh on
        // every tap.
        int number01 = PlayerPrefs.GetInt("review01_01");
        int number02 = PlayerPrefs.GetInt("review01_02");
        int number03 = PlayerPrefs.GetInt("review01_03");
        int number04 = PlayerPrefs.GetInt("review01_04");
        int number05 = PlayerPrefs.GetInt("review01_05");

        // Fills the first free slot in order, a to e; the tapped button's label gets that letter.
        // Once all five keys are 1, further taps do nothing until Start, or OnButtonAnswer1 hiding
        // the answer, clears them.
        if (number01 == 0)
        {
            // Tapping the same button twice relabels it: the first tap writes a and uses slot one,
            // and the second overwrites it with b and uses slot two.
            UILabel result = number.GetComponentInChildren<UILabel>();
            result.text = "a";
            PlayerPrefs.SetInt("review01_01", 1);
        }
        else if (number02 == 0)
        {
            UILabel result = number.GetComponentInChildren<UILabel>();
            result.text = "b";
            PlayerPrefs.SetInt("review01_02", 1);
        }
        else if (number03 == 0)
        {
            UILabel result = number.GetComponentInChildren<UILabel>();
            result.text = "c";
            PlayerPrefs.SetInt("review01_03", 1);
        }
        else if (number04 == 0)
        {
            UILabel result = number.GetComponentInChildren<UILabel>();
            result.text = "d";
            PlayerPrefs.SetInt("review01_04", 1);
        }
        else if (number05 == 0)
        {
            UILabel result = number.GetComponentInChildren<UILabel>();
            result.text = "e";
            PlayerPrefs.SetInt("review01_05", 1);
        }
    }

	public void OnButtonAnswer1()
	{
		if(!isAnswer01)
		{
			isAnswer01 = true;
			Answer01.SetActive(true);
		}
		else
		{
			// Hiding answer 1 also resets the slot keys and clears answerLabel1 to answerLabel5,
			// so the next tap starts again at a.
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
	/// <summary>
	/// This is a plain show and hide toggle, with none of the resets that OnButtonAnswer1 does.
	/// </summary>
	public void OnButtonAnswer2()
	{
		if(!isAnswer02)
		{
			isAnswer02 = true;
			Answer02.SetActive(true);
		}
		else
		{
			isAnswer02 = false;
			Answer02.SetActive(false);
		}
	}
	public void OnButtonAnswer3()
	{
		if(!isAnswer03)
		{
			isAnswer03 = true;
			Answer03.SetActive(true);
		}
		else
		{
			isAnswer03 = false;
			Answer03.SetActive(false);
		}
	}
	public void OnButtonAnswer5()
	{
		if(!isAnswer05)
		{
			isAnswer05 = true;
			Answer05.SetActive(true);
		}
		else
		{
			isAnswer05 = false;
			Answer05.SetActive(false);
		}
	}
	/// <summary>
	/// While answer 6 shows, InputBox06 is hidden; hiding the answer clears answerLabe61 to
	/// answerLabe63 and brings the input box back.
	/// </summary>
	public void OnButtonAnswer6()
	{
		if(!isAnswer06)
		{
			isAnswer06 = true;
			Answer06.SetActive(true);
			InputBox06.SetActive(false);
		}
		else
		{
			isAnswer06 = false;
			Answer06.SetActive(false);
			answerLabe61.text = string.Empty;
			answerLabe62.text = string.Empty;
			answerLabe63.text = string.Empty;
			InputBox06.SetActive(true);
		}
	}
}
