/*
 * Runs one interactive exercise page: five audio buttons that play numbered tracks through the
 * game manager, a letter-tagging exercise, answer panels that toggle on and off, and two
 * dot-matching exercises in which a start dot and an end dot are joined by a line. Some state
 * lives in fields (toggle flags, matched flags, isCanTouch) and some in PlayerPrefs keys (the five
 * letter slots, the selected start dot "num" and the audio flag), so any code reading the same
 * keys shares it. Start must run first, because it finds the manager that the audio methods use
 * and resets those keys. Matching takes two calls in order: a start-dot method records which line
 * is pending and arms isCanTouch, and the next end-dot method completes that line and disarms it.
 * Showing answer 6 draws the key lines and locks every dot; hiding it resets the whole matching
 * state.
 */
using UnityEngine;

public class page_12_script : MonoBehaviour
{
	private GameObject GameManagerObj;
	/// <summary>
	/// Set in Start. Every cd_audioplay method reads cd_path from it and calls into it, so those
	/// methods depend on Start having run.
	/// </summary>
	private EBookGameManager ebookGameManager;
	public AudioClip wrong;
	public AudioClip correct;
	/// <summary>
	/// answerLabel1..5 are emptied in Start and whenever the letter exercise is reset, together
	/// with the five review01 keys.
	/// </summary>
	public UILabel answerLabel1;
	public UILabel answerLabel2;
	public UILabel answerLabel3;
	public UILabel answerLabel4;
	public UILabel answerLabel5;
	/// <summary>
	/// answerLabe61..63 are emptied in Start and when answer 6 is hidden; answer6_1..3 below are
	/// emptied instead when it is shown.
	/// </summary>
	public UILabel answerLabe61;
	public UILabel answerLabe62;
	public UILabel answerLabe63;
	public GameObject Answer01;
	/// <summary>
	/// Each isAnswerNN mirrors whether its Answer object is shown, so its OnButtonAnswer method can
	/// toggle it. Start hides the objects while these stay at their initial false, which keeps the
	/// two in step.
	/// </summary>
	bool  isAnswer01  = false ;
	public GameObject Answer02;
	bool  isAnswer02  = false ;
	public GameObject Answer03;
	bool  isAnswer03  = false ;
	public GameObject Answer05;
	bool  isAnswer05  = false ;		
	public GameObject Answer06;
	/// <summary>
	/// InputBox06 is hidden while answer 6 is shown and shown again when it is hidden, the opposite
	/// of Answer06.
	/// </summary>
	public GameObject InputBox06;
	bool  isAnswer06  = false ;
	private AudioPlayer audioPlayerScript;
	
	
	/// <summary>
	/// line1..line3 are the user's lines for the first dot set (start dots button1..3), and
	/// line4..line6 are for the second set (button11..31). The index of each line equals the "num"
	/// value that its start-dot method stores.
	/// </summary>
	public LineRenderer line1;
	public LineRenderer line2;
	public LineRenderer line3;
	public LineRenderer line4;
	public LineRenderer line5;
	public LineRenderer line6;
	/// <summary>
	/// Answerline1..6 draw the answer key when answer 6 is shown. Each joins a start dot to the end
	/// dot in the same row; for example, Answerline2 joins button2 to button2_1.
	/// </summary>
	public LineRenderer Answerline1;
	public LineRenderer Answerline2;
	public LineRenderer Answerline3;
	public LineRenderer Answerline4;
	public LineRenderer Answerline5;
	public LineRenderer Answerline6;
	/// <summary>
	/// button1..3 and button11..31 are start dots; button1_1..3_1 and button1_11..3_11 are the end
	/// dots of the two sets.
	/// </summary>
	public UIButton button1;
	public UIButton button2;
	public UIButton button3;
	public UIButton button1_1;
	public UIButton button2_1;
	public UIButton button3_1;	
	public UIButton button11;
	public UIButton button21;
	public UIButton button31;
	public UIButton button1_11;
	public UIButton button2_11;
	public UIButton button3_11;
	
	/// <summary>
	/// Any start-dot tap arms this flag and the next end-dot tap clears it, so an end dot acts only
	/// as the second half of a start/end pair. A second end tap with no new start in between is
	/// ignored.
	/// </summary>
	bool  isCanTouch  = false ;
	/// <summary>
	/// isButtonN becomes true once lineN is completed. A matched start dot keeps its sprite when
	/// other start dots are tapped, and it is disabled. Only hiding answer 6 clears these flags.
	/// </summary>
	bool  isButton1  = false ;
	bool  isButton2  = false ;
	bool  isButton3  = false ;
	bool  isButton4  = false ;
	bool  isButton5  = false ;
	bool  isButton6  = false ;
	
	public UILabel answer6_1;
	public UILabel answer6_2;
	public UILabel answer6_3;
	
	/// <summary>
	/// Resets the page each time it starts: the five letter slots, the audio flag and all answer
	/// labels are cleared, and every answer object is hidden. Because the slots and the audio flag
	/// are PlayerPrefs keys, this also overwrites any values left in them earlier.
	/// </summary>
	void  Start ()
	{
		// GameObject.Find returns only active objects, so the manager object must be active when
		// this page starts.
		GameManagerObj = GameObject.Find("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();

		PlayerPrefs.SetInt("review01_01",0);
		PlayerPrefs.SetInt("review01_02",0);
		PlayerPrefs.SetInt("review01_03",0);
		PlayerPrefs.SetInt("review01_04",0);
		PlayerPrefs.SetInt("review01_05",0);
		
		Answer01.SetActive(false);
		Answer02.SetActive(false);
		Answer03.SetActive(false);
		Answer05.SetActive(false);
		Answer06.SetActive(false);
		
		// Reopens the guard that the cd_audioplay methods check before they play anything.
		PlayerPrefs.SetString("AudioIsPlaying","N");
		
		answerLabel1.text =  string.Empty;
		answerLabel2.text =  string.Empty;
		answerLabel3.text =  string.Empty;
		answerLabel4.text =  string.Empty;
		answerLabel5.text =  string.Empty;
		answerLabe61.text =  string.Empty;
		answerLabe62.text =  string.Empty;
		answerLabe63.text =  string.Empty;
    }
	
	
	/// <summary>
	/// Plays track 035 only while the shared flag reads "N", and sets it to "Y" first. While the
	/// flag stays "Y", this method and the other four audio methods do nothing. In this class only
	/// Start sets the flag back to "N".
	/// </summary>
	public void cd_audioplay1 ()
	{
		string audioisplaying = PlayerPrefs.GetString("AudioIsPlaying");

		if(audioisplaying=="N")
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			// The path joins the data folder, the manager's cd_path and the file name with no
			// separator added here, so cd_path must supply any slashes between them.
			string path = Application.dataPath + ebookGameManager.cd_path + "035.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			// Find only locates an active TouchX, and TouchX is deactivated after the player has
			// been shown.
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	
	
	/// <summary>
	/// Uses the same guard and steps as cd_audioplay1, for track 036.
	/// </summary>
	public void cd_audioplay2 ()
	{
		string audioisplaying = PlayerPrefs.GetString("AudioIsPlaying");
		if(audioisplaying=="N")
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			string path = Application.dataPath + ebookGameManager.cd_path + "036.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	/// <summary>
	/// Uses the same guard and steps as cd_audioplay1, for track 037.
	/// </summary>
	public void cd_audioplay3 ()
	{
		string audioisplaying = PlayerPrefs.GetString("AudioIsPlaying");
		if(audioisplaying=="N")
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			string path = Application.dataPath + ebookGameManager.cd_path + "037.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	/// <summary>
	/// Uses the same guard and steps as cd_audioplay1, for track 038.
	/// </summary>
	public void cd_audioplay4 ()
	{
		string audioisplaying = PlayerPrefs.GetString("AudioIsPlaying");
		if(audioisplaying=="N")
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			string path = Application.dataPath + ebookGameManager.cd_path + "038.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	/// <summary>
	/// Plays track 039 with the same guard as the other audio methods, and also deactivates BlackBG
	/// before TouchX.
	/// </summary>
	public void cd_audioplay5 ()
	{
		string audioisplaying = PlayerPrefs.GetString("AudioIsPlaying");
		if(audioisplaying=="N")
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			string path = Application.dataPath + ebookGameManager.cd_path + "039.mp3";
			ebookGameManager.OnShowAudioPlayer(path);
			ebookGameManager.OnEnableTouch();
			GameObject.Find("BlackBG").SetActive(false);
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	
	
	/// <summary>
	/// Gives the tapped button the next unused letter. The five review01 keys are checked in order;
	/// the first one still at 0 picks the letter and is set to 1. For example, after two taps keys
	/// 01 and 02 are 1, so the third tap writes "c". Once all five keys are 1, further taps change
	/// nothing. Tapping the same button twice replaces its letter with the next one, and the
	/// earlier letter is not handed out again.
	/// </summary>
	public void OnButtonNumber(GameObject number)
	{
		int nu1 = PlayerPrefs.GetInt("review01_01");
		int nu2 = PlayerPrefs.GetInt("review01_02");
		int nu3 = PlayerPrefs.GetInt("review01_03");
		int nu4 = PlayerPrefs.GetInt("review01_04");
		int nu5 = PlayerPrefs.GetInt("review01_05");
		
		if(nu1==0)
		{
			// The letter goes into the first UILabel found on the tapped object or its children,
			// not into answerLabel1..5 by reference.
			UILabel buttonText = number.GetComponentInChildren<UILabel>();
			buttonText.text = "a";
			PlayerPrefs.SetInt("review01_01",1);
		}
		else if(nu2==0)
		{
			UILabel buttonText = number.GetComponentInChildren<UILabel>();
			buttonText.text = "b";
			PlayerPrefs.SetInt("review01_02",1);
		}
		else if(nu3==0)
		{
			UILabel buttonText = number.GetComponentInChildren<UILabel>();
			buttonText.text = "c";
			PlayerPrefs.SetInt("review01_03",1);
		}
		else if(nu4==0)
		{
			UILabel buttonText = number.GetComponentInChildren<UILabel>();
			buttonText.text = "d";
			PlayerPrefs.SetInt("review01_04",1);
		}
		else if(nu5==0)
		{
			UILabel buttonText = number.GetComponentInChildren<UILabel>();
			buttonText.text = "e";
			PlayerPrefs.SetInt("review01_05",1);
		}
	}
	
	
	/// <summary>
	/// Resets the letter exercise. All five slots go back to 0 so the next tap writes "a" again,
	/// the five labels are emptied, and answer 1 is hidden along with its flag, so the next
	/// OnButtonAnswer1 call shows it.
	/// </summary>
	public void OnButtonAnswer1_re()
	{
		PlayerPrefs.SetInt("review01_01",0);
		PlayerPrefs.SetInt("review01_02",0);
		PlayerPrefs.SetInt("review01_03",0);
		PlayerPrefs.SetInt("review01_04",0);
		PlayerPrefs.SetInt("review01_05",0);
		
		
		answerLabel1.text =  string.Empty;
		answerLabel2.text =  string.Empty;
		answerLabel3.text =  string.Empty;
		answerLabel4.text =  string.Empty;
		answerLabel5.text =  string.Empty;
		isAnswer01  = false ;
		Answer01.SetActive(false);
		
	}
	
	/// <summary>
	/// The letter keys are reset when the answer is hidden, with the labels, so letters tapped
	/// after this start again at "a".
	/// </summary>
	public void OnButtonAnswer1()
	{
		// Showing the answer leaves the tapped letters in place; only the hide branch clears them.
		if(isAnswer01 == false)
		{
			isAnswer01 = true;
			Answer01.SetActive(true);
		}
		else
		{
			isAnswer01 = false;
			Answer01.SetActive(false);
			PlayerPrefs.SetInt("review01_01",0);
			PlayerPrefs.SetInt("review01_02",0);
			PlayerPrefs.SetInt("review01_03",0);
			PlayerPrefs.SetInt("review01_04",0);
			PlayerPrefs.SetInt("review01_05",0);
			answerLabel1.text =  string.Empty;
			answerLabel2.text =  string.Empty;
			answerLabel3.text =  string.Empty;
			answerLabel4.text =  string.Empty;
			answerLabel5.text =  string.Empty;
		}
	}
	
	/// <summary>
	/// Toggles answer 2 by its flag. The flag and the object stay in step because after Start only
	/// this method changes either of them.
	/// </summary>
	public void OnButtonAnswer2()
	{
		if(isAnswer02 == false)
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



	
	/// <summary>
	/// Toggles answer 3 the same way as OnButtonAnswer2.
	/// </summary>
	public void OnButtonAnswer3()
	{
		if(isAnswer03 == false)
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
	
	
	/// <summary>
	/// Toggles answer 5 the same way as OnButtonAnswer2.
	/// </summary>
	public void OnButtonAnswer5()
	{
		if(isAnswer05 == false)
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
	/// Toggles answer 6 and switches the matching exercises between a locked view of the answer key
	/// and a fresh start.
	/// </summary>
	public void OnButtonAnswer6()
	{
		if(isAnswer06 == false)
		{
			isAnswer06 = true;
			Answer06.SetActive(true);
			InputBox06.SetActive(false);
			// Each key line joins a start dot to the end dot in the same row at z -15, using the
			// dots' current world positions, so the lines follow the dots wherever they sit when
			// the answer is shown.
			Answerline1.SetPosition(0,new Vector3(button1.transform.position.x,button1.transform.position.y,-15));
			Answerline1.SetPosition(1,new Vector3(button1_1.transform.position.x,button1_1.transform.position.y,-15));
			Answerline2.SetPosition(0,new Vector3(button2.transform.position.x,button2.transform.position.y,-15));
			Answerline2.SetPosition(1,new Vector3(button2_1.transform.position.x,button2_1.transform.position.y,-15));
			Answerline3.SetPosition(0,new Vector3(button3.transform.position.x,button3.transform.position.y,-15));
			Answerline3.SetPosition(1,new Vector3(button3_1.transform.position.x,button3_1.transform.position.y,-15));
			Answerline4.SetPosition(0,new Vector3(button11.transform.position.x,button11.transform.position.y,-15));
			Answerline4.SetPosition(1,new Vector3(button1_11.transform.position.x,button1_11.transform.position.y,-15));
			Answerline5.SetPosition(0,new Vector3(button21.transform.position.x,button21.transform.position.y,-15));
			Answerline5.SetPosition(1,new Vector3(button2_11.transform.position.x,button2_11.transform.position.y,-15));
			Answerline6.SetPosition(0,new Vector3(button31.transform.position.x,button31.transform.position.y,-15));
			Answerline6.SetPosition(1,new Vector3(button3_11.transform.position.x,button3_11.transform.position.y,-15));
			
			// All twelve dots turn red and are then disabled, so no line can be started or
			// finished while the key is shown. isCanTouch and the isButton flags are left as they
			// were.
			button1.normalSprite = "dot_red";
			button1.hoverSprite = "dot_red";
			button1.pressedSprite = "dot_red";
			button1_1.normalSprite = "dot_red";
			button1_1.hoverSprite = "dot_red";
			button1_1.pressedSprite = "dot_red";
			button2.normalSprite = "dot_red";
			button2.hoverSprite = "dot_red";
			button2.pressedSprite = "dot_red";
			button2_1.normalSprite = "dot_red";
			button2_1.hoverSprite = "dot_red";
			button2_1.pressedSprite = "dot_red";
			button3.normalSprite = "dot_red";
			button3.hoverSprite = "dot_red";
			button3.pressedSprite = "dot_red";
			button3_1.normalSprite = "dot_red";
			button3_1.hoverSprite = "dot_red";
			button3_1.pressedSprite = "dot_red";			
			button11.normalSprite = "dot_red";
			button11.hoverSprite = "dot_red";
			button11.pressedSprite = "dot_red";
			button1_11.normalSprite = "dot_red";
			button1_11.hoverSprite = "dot_red";
			button1_11.pressedSprite = "dot_red";
			button21.normalSprite = "dot_red";
			button21.hoverSprite = "dot_red";
			button21.pressedSprite = "dot_red";
			button2_11.normalSprite = "dot_red";
			button2_11.hoverSprite = "dot_red";
			button2_11.pressedSprite = "dot_red";
			button31.normalSprite = "dot_red";
			button31.hoverSprite = "dot_red";
			button31.pressedSprite = "dot_red";
			button3_11.normalSprite = "dot_red";
			button3_11.hoverSprite = "dot_red";
			button3_11.pressedSprite = "dot_red";
			
			button11.enabled = false;
			button21.enabled = false;
			button31.enabled = false;
			button1_11.enabled = false;
			button2_11.enabled = false;
			button3_11.enabled = false;
			button1.enabled = false;
			button2.enabled = false;
			button3.enabled = false;
			button1_1.enabled = false;
			button2_1.enabled = false;
			button3_1.enabled = false;
			
			
			// The show branch empties answer6_1..3, while the hide branch empties
			// answerLabe61..63.
			answer6_1.text =  string.Empty;
			answer6_2.text =  string.Empty;
			answer6_3.text =  string.Empty;
		}
		else
		{
			isAnswer06 = false;
			Answer06.SetActive(false);
			answerLabe61.text =  string.Empty;
			answerLabe62.text =  string.Empty;
			answerLabe63.text =  string.Empty;
			InputBox06.SetActive(true);
			
			// Hiding restarts the exercise: isCanTouch and each isButton flag are cleared so every
			// start dot can be matched again, and all sprites go back to plain "dot".
			isCanTouch = false;
			isButton1 = false;
			button1.normalSprite = "dot";
			button1.hoverSprite = "dot";
			button1.pressedSprite = "dot";
			button1_1.normalSprite = "dot";
			button1_1.hoverSprite = "dot";
			button1_1.pressedSprite = "dot";
			
			isButton2 = false;
			button2.normalSprite = "dot";
			button2.hoverSprite = "dot";
			button2.pressedSprite = "dot";
			button2_1.normalSprite = "dot";
			button2_1.hoverSprite = "dot";
			button2_1.pressedSprite = "dot";
			
			isButton3 = false;
			button3.normalSprite = "dot";
			button3.hoverSprite = "dot";
			button3.pressedSprite = "dot";
			
			button3_1.normalSprite = "dot";
			button3_1.hoverSprite = "dot";
			button3_1.pressedSprite = "dot";
			
			isButton4 = false;
			button11.normalSprite = "dot";
			button11.hoverSprite = "dot";
			button11.pressedSprite = "dot";
			button1_11.normalSprite = "dot";
			button1_11.hoverSprite = "dot";
			button1_11.pressedSprite = "dot";
			
			isButton5 = false;
			button21.normalSprite = "dot";
			button21.hoverSprite = "dot";
			button21.pressedSprite = "dot";
			button2_11.normalSprite = "dot";
			button2_11.hoverSprite = "dot";
			button2_11.pressedSprite = "dot";
			
			isButton6 = false;
			button31.normalSprite = "dot";
			button31.hoverSprite = "dot";
			button31.pressedSprite = "dot";
			button3_11.normalSprite = "dot";
			button3_11.hoverSprite = "dot";
			button3_11.pressedSprite = "dot";
			
			
			// Re-enables all twelve dots, including the end dots and matched start dots that the
			// end-dot methods disabled.
			button1.enabled = true;
			button2.enabled = true;
			button3.enabled = true;
			button1_1.enabled = true;
			button2_1.enabled = true;
			button3_1.enabled = true;
			button11.enabled = true;
			button21.enabled = true;
			button31.enabled = true;
			button1_11.enabled = true;
			button2_11.enabled = true;
			button3_11.enabled = true;
			
			
			// Setting both points of a line to the same position collapses it to a single point,
			// which removes the user's lines and the key lines from view. line4..6 are collapsed
			// onto button1..3, and Answerline1..6 onto button11..31.
			line1.SetPosition(0,new Vector3(button1.transform.position.x,button1.transform.position.y,-10));
			line1.SetPosition(1,new Vector3(button1.transform.position.x,button1.transform.position.y,-10));
			line2.SetPosition(0,new Vector3(button2.transform.position.x,button2.transform.position.y,-10));
			line2.SetPosition(1,new Vector3(button2.transform.position.x,button2.transform.position.y,-10));
			line3.SetPosition(0,new Vector3(button3.transform.position.x,button3.transform.position.y,-10));
			line3.SetPosition(1,new Vector3(button3.transform.position.x,button3.transform.position.y,-10));
			line4.SetPosition(0,new Vector3(button1.transform.position.x,button1.transform.position.y,-10));
			line4.SetPosition(1,new Vector3(button1.transform.position.x,button1.transform.position.y,-10));
			line5.SetPosition(0,new Vector3(button2.transform.position.x,button2.transform.position.y,-10));
			line5.SetPosition(1,new Vector3(button2.transform.position.x,button2.transform.position.y,-10));
			line6.SetPosition(0,new Vector3(button3.transform.position.x,button3.transform.position.y,-10));
			line6.SetPosition(1,new Vector3(button3.transform.position.x,button3.transform.position.y,-10));
			
			Answerline1.SetPosition(0,new Vector3(button11.transform.position.x,button11.transform.position.y,-10));
			Answerline1.SetPosition(1,new Vector3(button11.transform.position.x,button11.transform.position.y,-10));
			Answerline2.SetPosition(0,new Vector3(button21.transform.position.x,button21.transform.position.y,-10));
			Answerline2.SetPosition(1,new Vector3(button21.transform.position.x,button21.transform.position.y,-10));
			Answerline3.SetPosition(0,new Vector3(button31.transform.position.x,button31.transform.position.y,-10));
			Answerline3.SetPosition(1,new Vector3(button31.transform.position.x,button31.transform.position.y,-10));
			Answerline4.SetPosition(0,new Vector3(button11.transform.position.x,button11.transform.position.y,-10));
			Answerline4.SetPosition(1,new Vector3(button11.transform.position.x,button11.transform.position.y,-10));
			Answerline5.SetPosition(0,new Vector3(button21.transform.position.x,button21.transform.position.y,-10));
			Answerline5.SetPosition(1,new Vector3(button21.transform.position.x,button21.transform.position.y,-10));
			Answerline6.SetPosition(0,new Vector3(button31.transform.position.x,button31.transform.position.y,-10));
			Answerline6.SetPosition(1,new Vector3(button31.transform.position.x,button31.transform.position.y,-10));
			
		}
    }
	
	
	/// <summary>
	/// Starts a line from the first start dot: arms isCanTouch and stores 1 in "num", so the next
	/// end-dot tap extends line1. Tapping another start dot before any end dot overwrites "num",
	/// and the stub drawn here stays where it is.
	/// </summary>
	public void OnButton1()
	{
		isCanTouch = true;
		PlayerPrefs.SetInt("num",1);
		// The second point sits 0.02 above the first, so the line begins as a short stub at the
		// dot rather than a single point.
		line1.SetPosition(0,new Vector3(button1.transform.position.x,button1.transform.position.y,-1));
		line1.SetPosition(1,new Vector3(button1.transform.position.x,button1.transform.position.y+0.02f,-1));
		Debug.Log("OnButton1 ");
		
		// Only unmatched dots are recoloured: the tapped dot turns blue, the other two go back to
		// "dot", and a matched dot keeps the sprite it has.
		if(isButton1 == false)
		{
			button1.normalSprite = "dot_blue";   
			button1.hoverSprite = "dot_blue";
			button1.pressedSprite = "dot_blue";    
		}
		if(isButton2 == false)
		{
			button2.normalSprite = "dot";   
			button2.hoverSprite = "dot";
			button2.pressedSprite = "dot";     
		}
		if(isButton3 == false)
		{
			button3.normalSprite = "dot";
			button3.hoverSprite = "dot";
			button3.pressedSprite = "dot";
		} 
	}    
	

	/// <summary>
	/// Same as OnButton1 for button2: stores 2 and starts line2, here at z 0 rather than -1.
	/// </summary>
	public void OnButton2()
	{
		isCanTouch = true;
		PlayerPrefs.SetInt("num",2);
		line2.SetPosition(0,new Vector3(button2.transform.position.x,button2.transform.position.y,0));
		line2.SetPosition(1,new Vector3(button2.transform.position.x,button2.transform.position.y+0.02f,0));
		if(isButton1 == false)
		{
			button1.normalSprite = "dot";      
			button1.hoverSprite = "dot";
			button1.pressedSprite = "dot";    
		}
		if(isButton2 == false)
		{  
			button2.normalSprite = "dot_blue"; 
			button2.hoverSprite = "dot_blue";
			button2.pressedSprite = "dot_blue";    
		}
		if(isButton3 == false)
		{
			button3.normalSprite = "dot";   
			button3.hoverSprite = "dot";
			button3.pressedSprite = "dot";
		}
	}  
	
	
	
	/// <summary>
	/// Same as OnButton1 for button3: stores 3 and starts line3 at z 0.
	/// </summary>
	public void OnButton3()
	{
		isCanTouch = true;
		PlayerPrefs.SetInt("num",3);
		line3.SetPosition(0,new Vector3(button3.transform.position.x,button3.transform.position.y,0));
		line3.SetPosition(1,new Vector3(button3.transform.position.x,button3.transform.position.y+0.02f,0));
		if(isButton1 == false)
		{
			button1.normalSprite = "dot";
			button1.hoverSprite = "dot";
			button1.pressedSprite = "dot";
		}
		if(isButton2 == false)
		{
			button2.normalSprite = "dot";
			button2.hoverSprite = "dot";
			button2.pressedSprite = "dot";
			
		}
		if(isButton3 == false)
		{  
			button3.normalSprite = "dot_blue";
			button3.hoverSprite = "dot_blue";
			button3.pressedSprite = "dot_blue";
		}
	}
	
	/// <summary>
	/// Finishes the pending line at this end dot, and returns at once unless a start-dot tap came
	/// first. Otherwise this dot turns blue and is disabled, isCanTouch is cleared, and "num"
	/// selects the line whose end moves here; that line's start dot is then marked matched and
	/// disabled.
	/// </summary>
	public void OnButton1_1()
	{
		if(isCanTouch == false)
		{
			return;
		}
		button1_1.enabled = false;
		button1_1.normalSprite = "dot_blue";
		button1_1.hoverSprite = "dot_blue";
		button1_1.pressedSprite = "dot_blue";
		isCanTouch = false;
		int num = PlayerPrefs.GetInt("num");
		// Example: tap button3 (num 3), then this dot. line3 now runs from button3 to button1_1,
		// isButton3 becomes true and button3 is disabled. If "num" holds 4..6 from the second set,
		// no case matches, but this dot has already been used up and isCanTouch cleared.
		switch(num)
		{
		case 1:
			line1.SetPosition(1,new Vector3(button1_1.transform.position.x,button1_1.transform.position.y,0));
			isButton1 = true;
			button1.enabled = false;
			break;
		case 2:
			line2.SetPosition(1,new Vector3(button1_1.transform.position.x,button1_1.transform.position.y,0));
			isButton2 = true;
			button2.enabled = false;
			break;
		case 3:
			line3.SetPosition(1,new Vector3(button1_1.transform.position.x,button1_1.transform.position.y,0));
			isButton3 = true;
			button3.enabled = false;
			break;
		default:
			break;
		}
		
	}  
	
	
	/// <summary>
	/// Same as OnButton1_1, with button2_1 as the end point of the pending first-set line.
	/// </summary>
	public void OnButton2_1()
	{		
		if(isCanTouch == false)
		{
			return;
		}
		button2_1.enabled = false;
		button2_1.normalSprite = "dot_blue";
		button2_1.hoverSprite = "dot_blue";
		button2_1.pressedSprite = "dot_blue";
		isCanTouch = false;
		int num = PlayerPrefs.GetInt("num");
		switch(num)
		{
		case 1:
			line1.SetPosition(1,new Vector3(button2_1.transform.position.x,button2_1.transform.position.y,0));
			isButton1 = true;
			button1.enabled = false;
			break;
		case 2:
			line2.SetPosition(1,new Vector3(button2_1.transform.position.x,button2_1.transform.position.y,0));
			isButton2 = true;
			button2.enabled = false;
			break;
		case 3:
			line3.SetPosition(1,new Vector3(button2_1.transform.position.x,button2_1.transform.position.y,0));
			isButton3 = true;
			button3.enabled = false;
			break;
		default:
			break;
		}
	} 
	
	
	/// <summary>
	/// Same as OnButton1_1, with button3_1 as the end point of the pending first-set line.
	/// </summary>
	public void OnButton3_1()
	{
		if(isCanTouch == false)
		{
			return;
		}
		
		button3_1.enabled = false;
		button3_1.normalSprite = "dot_blue";
		button3_1.hoverSprite = "dot_blue";
		button3_1.pressedSprite = "dot_blue";
		
		isCanTouch = false;
		
		int num = PlayerPrefs.GetInt("num");
		switch(num)
		{
		case 1:
			line1.SetPosition(1,new Vector3(button3_1.transform.position.x,button3_1.transform.position.y,0));
			isButton1 = true;
			button1.enabled = false;
			break;
		case 2:
			line2.SetPosition(1,new Vector3(button3_1.transform.position.x,button3_1.transform.position.y,0));
			isButton2 = true;
			button2.enabled = false;
			break;
		case 3:
			line3.SetPosition(1,new Vector3(button3_1.transform.position.x,button3_1.transform.position.y,0));
			isButton3 = true;
			button3.enabled = false;
			break;
		default:
			break;
		}
	}   
	
	
	
	/// <summary>
	/// Start dot of the second set: stores 4 in "num" and starts line4. Recolouring checks
	/// isButton4..6 and touches only button11, button21 and button31, so the first set's dots keep
	/// their sprites.
	/// </summary>
	public void OnButton11()
	{
		isCanTouch = true;
		PlayerPrefs.SetInt("num",4);
		line4.SetPosition(0,new Vector3(button11.transform.position.x,button11.transform.position.y,-1));
		line4.SetPosition(1,new Vector3(button11.transform.position.x,button11.transform.position.y+0.02f,-1));
		
		if(isButton4 == false)
		{
			button11.normalSprite = "dot_blue";   
			button11.hoverSprite = "dot_blue";
			button11.pressedSprite = "dot_blue";    
		}
		if(isButton5 == false)
		{
			button21.normalSprite = "dot";   
			button21.hoverSprite = "dot";
			button21.pressedSprite = "dot";     
		}
		if(isButton6 == false)
		{
			button31.normalSprite = "dot";
			button31.hoverSprite = "dot";
			button31.pressedSprite = "dot";
		} 
	}    
		

	
	/// <summary>
	/// Same as OnButton11 for button21: stores 5 and starts line5 at z 0.
	/// </summary>
	public void OnButton21()
	{
		isCanTouch = true;
		PlayerPrefs.SetInt("num",5);
		line5.SetPosition(0,new Vector3(button21.transform.position.x,button21.transform.position.y,0));
		line5.SetPosition(1,new Vector3(button21.transform.position.x,button21.transform.position.y+0.02f,0));
		if(isButton4 == false)
		{
			button11.normalSprite = "dot";      
			button11.hoverSprite = "dot";
			button11.pressedSprite = "dot";    
		}
		if(isButton5 == false)
		{  
			button21.normalSprite = "dot_blue"; 
			button21.hoverSprite = "dot_blue";
			button21.pressedSprite = "dot_blue";    
		}
		if(isButton6 == false)
		{
			button31.normalSprite = "dot";   
			button31.hoverSprite = "dot";
			button31.pressedSprite = "dot";
		}
	}  
	
	
	
	/// <summary>
	/// Same as OnButton11 for button31: stores 6 and starts line6 at z 0.
	/// </summary>
	public void OnButton31()
	{
		isCanTouch = true;
		PlayerPrefs.SetInt("num",6);
		line6.SetPosition(0,new Vector3(button31.transform.position.x,button31.transform.position.y,0));
		line6.SetPosition(1,new Vector3(button31.transform.position.x,button31.transform.position.y+0.02f,0));
		if(isButton4 == false)
		{
			button11.normalSprite = "dot";
			button11.hoverSprite = "dot";
			button11.pressedSprite = "dot";
		}
		if(isButton5 == false)
		{
			button21.normalSprite = "dot";
			button21.hoverSprite = "dot";
			button21.pressedSprite = "dot";
			
		}
		if(isButton6 == false)
		{  
			button31.normalSprite = "dot_blue";
			button31.hoverSprite = "dot_blue";
			button31.pressedSprite = "dot_blue";
		}
	}
	
	/// <summary>
	/// End dot of the second set. It handles only num 4..6, so after a first-set start (num 1..3)
	/// it is used up without drawing a line, just as OnButton1_1 is after a second-set start.
	/// </summary>
	public void OnButton1_11()
	{
		if(isCanTouch == false)
		{
			return;
		}
		button1_11.enabled = false;
		button1_11.normalSprite = "dot_blue";
		button1_11.hoverSprite = "dot_blue";
		button1_11.pressedSprite = "dot_blue";
		isCanTouch = false;
		int num = PlayerPrefs.GetInt("num");
		switch(num)
		{
		// Example: after OnButton21 stores 5, this dot ends line5 here, sets isButton5 and
		// disables button21.
		case 4:
			line4.SetPosition(1,new Vector3(button1_11.transform.position.x,button1_11.transform.position.y,0));
			isButton4 = true;
			button11.enabled = false;
			break;
		case 5:
			line5.SetPosition(1,new Vector3(button1_11.transform.position.x,button1_11.transform.position.y,0));
			isButton5 = true;
			button21.enabled = false;
			break;
		case 6:
			line6.SetPosition(1,new Vector3(button1_11.transform.position.x,button1_11.transform.position.y,0));
			isButton6 = true;
			button31.enabled = false;
			break;
		default:
			break;
		}
	}  
	
	/// <summary>
	/// Same as OnButton1_11, with button2_11 as the end point of the pending second-set line.
	/// </summary>
	public void OnButton2_11()
	{
		if(isCanTouch == false)
		{
			return;
		}
		button2_11.enabled = false;
		button2_11.normalSprite = "dot_blue";
		button2_11.hoverSprite = "dot_blue";
		button2_11.pressedSprite = "dot_blue";
		isCanTouch = false;
		int num = PlayerPrefs.GetInt("num");
		switch(num)
		{
		case 4:
			line4.SetPosition(1,new Vector3(button2_11.transform.position.x,button2_11.transform.position.y,0));
			isButton4 = true;
			button11.enabled = false;
			break;
		case 5:
			line5.SetPosition(1,new Vector3(button2_11.transform.position.x,button2_11.transform.position.y,0));
			isButton5 = true;
			button21.enabled = false;
			break;
		case 6:
			line6.SetPosition(1,new Vector3(button2_11.transform.position.x,button2_11.transform.position.y,0));
			isButton6 = true;
			button31.enabled = false;
			break;
		default:
			break;
		}
	} 
	
	
	/// <summary>
	/// Same as OnButton1_11, with button3_11 as the end point of the pending second-set line.
	/// </summary>
	public void OnButton3_11()
	{
		if(isCanTouch == false)
		{
			return;
		}
		
		button3_11.enabled = false;
		button3_11.normalSprite = "dot_blue";
		button3_11.hoverSprite = "dot_blue";
		button3_11.pressedSprite = "dot_blue";
		
		isCanTouch = false;
		
		int num = PlayerPrefs.GetInt("num");
		switch(num)
		{
		case 4:
			line4.SetPosition(1,new Vector3(button3_11.transform.position.x,button3_11.transform.position.y,0));
			isButton4 = true;
			button11.enabled = false;
			break;
		case 5:
			line5.SetPosition(1,new Vector3(button3_11.transform.position.x,button3_11.transform.position.y,0));
			isButton5 = true;
			button21.enabled = false;
			break;
		case 6:
			line6.SetPosition(1,new Vector3(button3_11.transform.position.x,button3_11.transform.position.y,0));
			isButton6 = true;
			button31.enabled = false;
			break;
		default:
			break;
		}
	} 
	
}
