/*
 * Runs one exercise page in three parts. Start finds the shared game manager, zeroes five
 * letter-slot flags in PlayerPrefs, hides the five answer panels and blanks nine labels. Five
 * audio handlers each build an mp3 path from Application.dataPath, the manager's cd_path and a
 * fixed clip number, and pass it to the manager's player. They only do so while the stored
 * "AudioIsPlaying" string is "N", and they set it to "Y" when they play. OnButtonNumber writes the
 * next letter, a to e, into the pressed button, and the answer-1 reset and hide paths clear those
 * slots so letters begin again at "a". The answer buttons toggle panels, using private bools that
 * mirror whether each panel is shown.
 */
using UnityEngine;
using System.Runtime.InteropServices;      // for DllImport, unmanaged code
using System.Text;                         // for StringBuilder

public class page_37_script : MonoBehaviour {

    GameObject GameManagerObj;
    /// <summary>
    /// Set in Start and used by every audio handler for cd_path and the player calls, so those
    /// handlers throw a null reference if Start did not find the manager.
    /// </summary>
    EBookGameManager ebookGameManager;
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
    public UILabel answerLabe64;
    /// <summary>
    /// Each isAnswer flag starts false, which matches Start hiding its panel. The toggle methods
    /// use only this flag to choose between show and hide, so activating a panel any other way
    /// leaves the flag out of step and the next press does the opposite of what is seen.
    /// </summary>
    public GameObject Answer01;  private bool isAnswer01;
    public GameObject Answer02;  private bool isAnswer02;
    public GameObject Answer03;  private bool isAnswer03;
    public GameObject Answer05;  private bool isAnswer05;
    public GameObject Answer06;
    public GameObject InputBox06;
    private bool isAnswer06;
    private AudioPlayer audioPlayerScript;


    // Use this for initialization
    void Start () {
        // GameObject.Find returns null when no active object has this name, and GetComponent on
        // the next line then throws. An active "EBookGameManager" object must be in the scene when
        // Start runs.
        GameManagerObj = GameObject.Find ("EBookGameManager");
        ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();

        // PlayerPrefs keeps values between runs, so the slot flags are zeroed here. Without this,
        // the page could open partway through a to e, or with every slot already taken so that
        // number presses do nothing.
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

        // Opens the audio gate that the cd_audioplay handlers test, so the first press after the
        // page loads is accepted.
        PlayerPrefs.SetString ("AudioIsPlaying", "N");
        answerLabel1.text = string.Empty ;
        answerLabel2.text = string.Empty ;
        answerLabel3.text = string.Empty ;
        answerLabel4.text = string.Empty ;
        answerLabel5.text = string.Empty ;
        answerLabe61.text = string.Empty ;
        answerLabe62.text = string.Empty ;
        answerLabe63.text = string.Empty ;
        answerLabe64.text = string.Empty ;
    }

    public void cd_audioplay1() {  
        
        // Any stored value other than exactly "N" blocks playback, so a press made while the gate
        // is closed is silently ignored.
        string IsPlaying = PlayerPrefs.GetString ("AudioIsPlaying");
        if (IsPlaying == "N") {
            // The gate is closed before the player is shown so a quick second press cannot start
            // another clip. Within this class only Start sets it back to "N".
            PlayerPrefs.SetString ("AudioIsPlaying", "Y");
            // The clip number is appended straight after cd_path with no separator, so cd_path
            // must carry any slashes. Here the file name ends in 118.mp3, and the next four
            // handlers differ only in using 119 to 122.
            string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "118" + ".mp3";       
            ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
            ebookGameManager.OnEnableTouch ();
            // GameObject.Find only returns active objects, so "TouchX" must be active at this
            // moment or the call throws. The gate above stops this line from running again until
            // the flag reads "N".
            GameObject.Find ("TouchX").SetActive (false);
        }
    }     

    public void cd_audioplay2() {
        
        string IsPlaying = PlayerPrefs.GetString ("AudioIsPlaying");
        if (IsPlaying == "N") {
            PlayerPrefs.SetString ("AudioIsPlaying", "Y");
            string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "119" + ".mp3";       
            ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
            ebookGameManager.OnEnableTouch ();
            GameObject.Find ("TouchX").SetActive (false);
        }
    } 

    public void cd_audioplay3() {
        
        string IsPlaying = PlayerPrefs.GetString ("AudioIsPlaying");
        if (IsPlaying == "N") {
            PlayerPrefs.SetString ("AudioIsPlaying", "Y");
            string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "120" + ".mp3";       
            ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
            ebookGameManager.OnEnableTouch ();
            GameObject.Find ("TouchX").SetActive (false);
        }
    } 

    public void cd_audioplay4() {
        
        string IsPlaying = PlayerPrefs.GetString ("AudioIsPlaying");
        if (IsPlaying == "N") {
            PlayerPrefs.SetString ("AudioIsPlaying", "Y");
            string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "121" + ".mp3";       
            ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
            ebookGameManager.OnEnableTouch ();
            GameObject.Find ("TouchX").SetActive (false);
        }
    } 

    public void cd_audioplay5() {
        
        string IsPlaying = PlayerPrefs.GetString ("AudioIsPlaying");
        if (IsPlaying == "N") {
            PlayerPrefs.SetString ("AudioIsPlaying", "Y");
            string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "122" + ".mp3";       
            ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
            ebookGameManager.OnEnableTouch ();
            GameObject.Find ("TouchX").SetActive (false);
        }
    } 

    /// <summary>
    /// Slots fill strictly in order, and the first flag still at 0 picks the letter. For example,
    /// with flags 1,1,0,0,0 the third branch runs: the button's label becomes "c" and review01_03
    /// becomes 1. Once all five flags are 1, a press changes nothing.
    /// </summary>
    public void OnButtonNumber(GameObject number) {
        
        int level01_no1 = PlayerPrefs.GetInt ("review01_01");
        int level01_no2 = PlayerPrefs.GetInt ("review01_02");
        int level01_no3 = PlayerPrefs.GetInt ("review01_03");
        int level01_no4 = PlayerPrefs.GetInt ("review01_04");
        int level01_no5 = PlayerPrefs.GetInt ("review01_05");
        if (level01_no1 == 0) {
            // GetComponentInChildren searches the pressed button itself and then its children, and
            // the letter goes to the first UILabel it finds, not to one of the answerLabel fields.
            UILabel label = number.GetComponentInChildren<UILabel> ();
            label.text = "a";
            PlayerPrefs.SetInt ("review01_01", 1);
        } else if (level01_no2 == 0) {
            UILabel label = number.GetComponentInChildren<UILabel> ();
            label.text = "b";
            PlayerPrefs.SetInt ("review01_02", 1);
        } else if (level01_no3 == 0) {
            UILabel label = number.GetComponentInChildren<UILabel> ();
            label.text = "c";  
            PlayerPrefs.SetInt ("review01_03", 1);
        } else if (level01_no4 == 0) {
            UILabel label = number.GetComponentInChildren<UILabel> ();
            label.text = "d";  
            PlayerPrefs.SetInt ("review01_04", 1);
        } else if (level01_no5 == 0) {
            UILabel label = number.GetComponentInChildren<UILabel> ();
            label.text = "e";  
            PlayerPrefs.SetInt ("review01_05", 1);
        }
    }

    /// <summary>
    /// Unlike OnButtonAnswer1, this always hides the panel and empties the slots and labels,
    /// whatever state they are in. It also sets isAnswer01 false, so the next OnButtonAnswer1 shows
    /// the panel.
    /// </summary>
    public void OnButtonAnswer1_re() {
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
        Answer01.SetActive (false);
    }
    /// <summary>
    /// Slot flags are cleared with the labels on hide, so the next number press starts again at
    /// "a".
    /// </summary>
    public void OnButtonAnswer1() {
        if (isAnswer01 == false) {
            isAnswer01 = true;
            Answer01.SetActive (true);
        } else {
            isAnswer01 = false;
            Answer01.SetActive (false);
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
    /// Panels 2, 3 and 5 only flip visibility and have no slot or label state to clear.
    /// </summary>
    public void OnButtonAnswer2() {
        if (isAnswer02 == false) {
            isAnswer02 = true;
            Answer02.SetActive (true);
        } else {
            isAnswer02 = false;
            Answer02.SetActive (false);
        }
    }
    public void OnButtonAnswer3() {
        if (isAnswer03 == false) {
            isAnswer03 = true;
            Answer03.SetActive (true);
        } else {
            isAnswer03 = false;
            Answer03.SetActive (false);
        }
    }

    public void OnButtonAnswer5() {
        if (isAnswer05 == false) {
            isAnswer05 = true;
            Answer05.SetActive (true);
        } else {
            isAnswer05 = false;
            Answer05.SetActive (false);
        }
    }

    /// <summary>
    /// The answer panel and InputBox06 are swapped. Showing the answer hides the input box, while
    /// hiding the answer blanks the four answerLabe6x labels and shows the box again. Start hides
    /// Answer06 but leaves InputBox06 as the scene set it.
    /// </summary>
    public void OnButtonAnswer6() {
        if (isAnswer06 == false) {
            isAnswer06 = true;
            Answer06.SetActive (true);
            InputBox06.SetActive (false);
        } else {
            isAnswer06 = false;
            Answer06.SetActive (false);
            answerLabe61.text = string.Empty;
            answerLabe62.text = string.Empty;
            answerLabe63.text = string.Empty;
            answerLabe64.text = string.Empty;
            InputBox06.SetActive (true);
        }
    }
}
