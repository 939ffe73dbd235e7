/*
 * Runs one e-book page with three exercises, each driven by NGUI button callbacks, plus five audio
 * buttons. The first exercise gives each pressed button the next letter from a to e, and tracks
 * which letters are used in five PlayerPrefs slots. The second is two matching sets of three start
 * dots and three end dots. A start press stores its index in PlayerPrefs "num" and arms
 * isCanTouch. The next end press reads "num", joins that start dot's line to itself and locks both
 * dots. Answer toggles show or hide key objects, and the sixth one also draws the key lines and
 * later resets both matching sets.
 */
using UnityEngine;

public class page_27_script : MonoBehaviour {
	
	/// <summary>
	/// Both are filled once in Start; the audio methods read cd_path and call the player through
	/// ebookGameManager.
	/// </summary>
	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	
	public AudioClip wrong;
	public AudioClip correct;
	
	// Label
	public UILabel answerLabel1;
	public UILabel answerLabel2;
	public UILabel answerLabel3;
	public UILabel answerLabel4;
	public UILabel answerLabel5;
	
	/// <summary>
	/// Cleared in Start and in the reset branch of OnButtonAnswer6, while answer6_1 to answer6_3
	/// below are cleared when that key is shown.
	/// </summary>
	public UILabel answerLabe61;
	public UILabel answerLabe62;
	public UILabel answerLabe63;
	
	/// <summary>
	/// Each key object has a bool that mirrors whether it is shown. Start hides every key, and the
	/// bools start false, so the first toggle press shows the key.
	/// </summary>
	public GameObject Answer01;
	bool isAnswer01;
	public GameObject Answer02;
	bool isAnswer02;
	public GameObject Answer03;
	bool isAnswer03;
	public GameObject Answer05;
	bool isAnswer05;
	
	/// <summary>
	/// OnButtonAnswer6 swaps these two: Answer06 is shown exactly when InputBox06 is hidden.
	/// </summary>
	public GameObject Answer06;
	public GameObject InputBox06;
	bool isAnswer06;
	
	AudioPlayer audioPlayerScript;
	
	// Line Renderer
	public LineRenderer line1;
	public LineRenderer line2;
	public LineRenderer line3;
	public LineRenderer line4;
	public LineRenderer line5;
	public LineRenderer line6;
	
	/// <summary>
	/// Key lines that OnButtonAnswer6 draws when the answers are shown, and collapses again on
	/// reset.
	/// </summary>
	public LineRenderer Answerline1;
	public LineRenderer Answerline2;
	public LineRenderer Answerline3;
	public LineRenderer Answerline4;
	public LineRenderer Answerline5;
	public LineRenderer Answerline6;
	
	// 1
	public UIButton button1;
	public UIButton button2;
	public UIButton button3;
	// 2
	public UIButton button1_1;
	public UIButton button2_1;
	public UIButton button3_1;
	
	// 1
	public UIButton button11;
	public UIButton button21;
	public UIButton button31;
	
	// 2
	public UIButton button1_11;
	public UIButton button2_11;
	public UIButton button3_11;
	
	/// <summary>
	/// True from a start-dot press until the next end-dot press, so each end dot takes at most one
	/// line per start press.
	/// </summary>
	bool isCanTouch;
	/// <summary>
	/// isButtonN becomes true once start dot N has been joined. It keeps that dot out of the blue
	/// and plain recolouring in the start handlers, and only the Answer6 reset sets it back to
	/// false.
	/// </summary>
	bool isButton1;
	bool isButton2;
	bool isButton3;
	bool isButton4;
	bool isButton5;
	bool isButton6;
	
	// Answer
	public UILabel answer6_1;
	public UILabel answer6_2;
	public UILabel answer6_3;
	
	// Use this for initialization
	void Start () {
		
		// GameObject.Find returns null when no active object has this name, and then GetComponent
		// would throw, so the manager object must be active when this page starts.
		GameManagerObj = GameObject.Find("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();
		
		// PlayerPrefs outlive the scene, so zeroing the slots here stops a leftover 1 from a past
		// visit from shifting the letters; with review01_01 left at 1, the first press would get
		// "b".
		PlayerPrefs.SetInt("review01_01",0);
		PlayerPrefs.SetInt("review01_02",0);
		PlayerPrefs.SetInt("review01_03",0);
		PlayerPrefs.SetInt("review01_04",0);
		PlayerPrefs.SetInt("review01_05",0);
		
		// Hiding the keys here matches the false default of the isAnswer flags, which the toggles
		// depend on.
		Answer01.SetActive(false);
		Answer02.SetActive(false);
		Answer03.SetActive(false);
		Answer05.SetActive(false);
		Answer06.SetActive(false);
		
		// Clearing the flag lets the first audio press through. No shown code sets it back to "N"
		// after a press.
		PlayerPrefs.SetString("AudioIsPlaying","N");
		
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
	/// All five audio methods share one shape and differ only in the file name, 084.mp3 to 088.mp3.
	/// </summary>
	public void	cd_audioplay1()
	{
		string AudioIsPlaying = PlayerPrefs.GetString("AudioIsPlaying");	

		// Any value other than "N" makes the press do nothing, so only one clip starts while the
		// flag is "Y".
		if( AudioIsPlaying == "N" )
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			
			// No separator is added here, so any slash between dataPath and the file must come
			// from cd_path.
			string audiopath = Application.dataPath + ebookGameManager.cd_path + "084.mp3";	
			ebookGameManager.OnShowAudioPlayer(audiopath);
			
			ebookGameManager.OnEnableTouch();
			
			// Find only sees active objects, so TouchX must be active whenever this branch runs.
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	
	/// <summary>
	/// Same steps as cd_audioplay1, with 085.mp3.
	/// </summary>
	public void	cd_audioplay2()
	{
		string AudioIsPlaying = PlayerPrefs.GetString("AudioIsPlaying");	

		if( AudioIsPlaying == "N" )
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			
			string audiopath = Application.dataPath + ebookGameManager.cd_path + "085.mp3";	
			ebookGameManager.OnShowAudioPlayer(audiopath);
			
			ebookGameManager.OnEnableTouch();
			
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	
	/// <summary>
	/// Same steps as cd_audioplay1, with 086.mp3.
	/// </summary>
	public void	cd_audioplay3()
	{
		string AudioIsPlaying = PlayerPrefs.GetString("AudioIsPlaying");	

		if( AudioIsPlaying == "N" )
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			
			string audiopath = Application.dataPath + ebookGameManager.cd_path + "086.mp3";	
			ebookGameManager.OnShowAudioPlayer(audiopath);
			
			ebookGameManager.OnEnableTouch();
			
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	
	/// <summary>
	/// Same steps as cd_audioplay1, with 087.mp3.
	/// </summary>
	public void	cd_audioplay4()
	{
		string AudioIsPlaying = PlayerPrefs.GetString("AudioIsPlaying");	

		if( AudioIsPlaying == "N" )
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			
			string audiopath = Application.dataPath + ebookGameManager.cd_path + "087.mp3";	
			ebookGameManager.OnShowAudioPlayer(audiopath);
			
			ebookGameManager.OnEnableTouch();
			
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	
	/// <summary>
	/// Same steps as cd_audioplay1, with 088.mp3.
	/// </summary>
	public void	cd_audioplay5()
	{
		string AudioIsPlaying = PlayerPrefs.GetString("AudioIsPlaying");	

		if( AudioIsPlaying == "N" )
		{
			PlayerPrefs.SetString("AudioIsPlaying","Y");
			
			string audiopath = Application.dataPath + ebookGameManager.cd_path + "088.mp3";	
			ebookGameManager.OnShowAudioPlayer(audiopath);
			
			ebookGameManager.OnEnableTouch();
			
			GameObject.Find("TouchX").SetActive(false);
		}
	}
	
	/// <summary>
	/// Writes the next free letter into the UILabel on the pressed object or its children.
	/// </summary>
	public void OnButtonNumber(GameObject number)
	{
		// All five slots are read before any branch runs, and only the first slot still at 0 is
		// used and set to 1.
		int n1 = PlayerPrefs.GetInt("review01_01");
		int n2 = PlayerPrefs.GetInt("review01_02");
		int n3 = PlayerPrefs.GetInt("review01_03");
		int n4 = PlayerPrefs.GetInt("review01_04");
		int n5 = PlayerPrefs.GetInt("review01_05");
		
		// With every slot at 0, pressing buttons X, Y and Z labels them "a", "b" and "c". Pressing
		// X again relabels it "d", because a press never frees the slot of the letter it replaces.
		if( n1 == 0 )
		{
			UILabel label = number.GetComponentInChildren<UILabel>();
			label.text = "a";
			PlayerPrefs.SetInt("review01_01",1);
		}
		else if( n2 == 0 )
		{
			UILabel label = number.GetComponentInChildren<UILabel>();
			label.text = "b";
			PlayerPrefs.SetInt("review01_02",1);
		}
		else if( n3 == 0 )
		{
			UILabel label = number.GetComponentInChildren<UILabel>();
			label.text = "c";
			PlayerPrefs.SetInt("review01_03",1);
		}
		else if( n4 == 0 )
		{
			UILabel label = number.GetComponentInChildren<UILabel>();
			label.text = "d";
			PlayerPrefs.SetInt("review01_04",1);
		}
		else if( n5 == 0 )
		{
			// Once all five slots are 1, a press matches no branch and the label stays as it is.
			UILabel label = number.GetComponentInChildren<UILabel>();
			label.text = "e";
			PlayerPrefs.SetInt("review01_05",1);
		}
	}
	
	/// <summary>
	/// Unlike OnButtonAnswer1, this reset always hides the key, even when it is already hidden.
	/// </summary>
	public void OnButtonAnswer1_re()
	{
		PlayerPrefs.SetInt("review01_01",0);
		PlayerPrefs.SetInt("review01_02",0);
		PlayerPrefs.SetInt("review01_03",0);
		PlayerPrefs.SetInt("review01_04",0);
		PlayerPrefs.SetInt("review01_05",0);
		
		answerLabel1.text = string.Empty;
		answerLabel2.text = string.Empty;
		answerLabel3.text = string.Empty;
		answerLabel4.text = string.Empty;
		answerLabel5.text = string.Empty;
		
		isAnswer01 = false;
		Answer01.SetActive(false);
	}
	
	/// <summary>
	/// Slots are freed when the key is hidden, with the labels, so lettering after that starts
	/// again at "a".
	/// </summary>
	public void OnButtonAnswer1()
	{
		// Showing the key leaves the learner's letters and slots untouched.
		if( isAnswer01 == false)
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
			
			answerLabel1.text = string.Empty;
			answerLabel2.text = string.Empty;
			answerLabel3.text = string.Empty;
			answerLabel4.text = string.Empty;
			answerLabel5.text = string.Empty;
		}
	}
	
	/// <summary>
	/// A plain show/hide toggle; the same pattern holds for keys 3 and 5.
	/// </summary>
	public void OnButtonAnswer2()
	{
		if( isAnswer02 == false)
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
		if( isAnswer03 == false)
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
		if( isAnswer05 == false)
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
	/// First press shows the matching key and freezes both sets; the next press clears everything
	/// for a fresh try.
	/// </summary>
	public void OnButtonAnswer6()
	{
		if( isAnswer06 == false )
		{
			isAnswer06 = true;

			Answer06.SetActive(true);
			InputBox06.SetActive(false);
			
			// Line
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
			
			// All twelve dots turn red, including any the learner had turned blue.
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

			// With every dot disabled, no line can change while the key is shown.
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
			
			answer6_1.text = string.Empty;
			answer6_2.text = string.Empty;
			answer6_3.text = string.Empty;

		}
		else
		{
			// 다시 풀기
			isAnswer06 = false;
			Answer06.SetActive(false);
			
			answerLabe61.text = string.Empty;
			answerLabe62.text = string.Empty;
			answerLabe63.text = string.Empty;
			
			InputBox06.SetActive(true);
			
			// Without this, an end-dot press right after the reset could still use the last "num"
			// value.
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
			
			// Both points of each line are set to the same spot, so it draws nothing until a start
			// press moves it again.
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
	/// Selects start dot 1. The line starts here, and its end point sits 0.02 higher, giving a
	/// short stub until an end dot sets the real end.
	/// </summary>
	public void OnButton1()
	{
		isCanTouch = true;
		
		// "num" is how the end-dot handlers learn which line to finish; it is kept in PlayerPrefs,
		// not in a field.
		PlayerPrefs.SetInt("num",1);
		
		line1.SetPosition(0,new Vector3(button1.transform.position.x,button1.transform.position.y,-1));
		line1.SetPosition(1,new Vector3(button1.transform.position.x,button1.transform.position.y+0.02f,-1));
		
		Debug.Log ("OnButton1 " );
		
		// Unmatched dots in this set are recoloured so only the current pick is blue. Joined dots
		// keep their colour, and they are disabled anyway.
		if( isButton1 == false )
		{
			button1.normalSprite = "dot_blue";
			button1.hoverSprite = "dot_blue";
			button1.pressedSprite = "dot_blue";
		}
		
		if( isButton2 == false )
		{
			button2.normalSprite = "dot";
			button2.hoverSprite = "dot";
			button2.pressedSprite = "dot";
		}
		if( isButton3 == false )
		{
			button3.normalSprite = "dot";
			button3.hoverSprite = "dot";
			button3.pressedSprite = "dot";
		}
	}
	
	/// <summary>
	/// Same as OnButton1 for start dot 2, but the line sits at z 0 instead of -1.
	/// </summary>
	public void OnButton2()
	{
		isCanTouch = true;
		
		PlayerPrefs.SetInt("num",2);
		
		line2.SetPosition(0,new Vector3(button2.transform.position.x,button2.transform.position.y,0));
		line2.SetPosition(1,new Vector3(button2.transform.position.x,button2.transform.position.y+0.02f,0));
		
		if( isButton1 == false)
		{
			button1.normalSprite = "dot";
			button1.hoverSprite = "dot";
			button1.pressedSprite = "dot";
		}
		
		if( isButton2 == false)
		{
			button2.normalSprite = "dot_blue";
			button2.hoverSprite = "dot_blue";
			button2.pressedSprite = "dot_blue";
		}
		
		if( isButton3 == false)
		{
			button3.normalSprite = "dot";
			button3.hoverSprite = "dot";
			button3.pressedSprite = "dot";
		}
	}
	
	/// <summary>
	/// Same as OnButton2 for start dot 3.
	/// </summary>
	public void OnButton3()
	{
		isCanTouch = true;
		
		PlayerPrefs.SetInt("num",3);
		
		line3.SetPosition(0,new Vector3(button3.transform.position.x,button3.transform.position.y,0));
		line3.SetPosition(1,new Vector3(button3.transform.position.x,button3.transform.position.y+0.02f,0));
		
		if( isButton1 == false )
		{
			button1.normalSprite = "dot";
			button1.hoverSprite = "dot";
			button1.pressedSprite = "dot";
		}
		
		if( isButton2 == false)
		{
			button2.normalSprite = "dot";
			button2.hoverSprite = "dot";
			button2.pressedSprite = "dot";
		}
		
		if( isButton3 == false)
		{
			button3.normalSprite = "dot_blue";
			button3.hoverSprite = "dot_blue";
			button3.pressedSprite = "dot_blue";
		}
	}
	
	/// <summary>
	/// Finishes the pending line at end dot 1_1.
	/// </summary>
	public void OnButton1_1()
	{
		if( isCanTouch == false )
		{
			return ;
		}
		
		// The end dot is disabled and coloured before the switch, so it is used up even when "num"
		// matches no case.
		button1_1.enabled = false;
		button1_1.normalSprite = "dot_blue";
		button1_1.hoverSprite = "dot_blue";
		button1_1.pressedSprite = "dot_blue";
		
		isCanTouch = false;	
		
		int num = PlayerPrefs.GetInt("num");
		
		// With "num" at 2 after OnButton2, line2 ends here, isButton2 becomes true and button2 is
		// disabled. Values 4 to 6 from the second set match no case, so no line moves.
		switch( num )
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
		}
	}
	
	/// <summary>
	/// Same as OnButton1_1 for end dot 2_1.
	/// </summary>
	public void OnButton2_1()
	{
		if( isCanTouch == false )
		{
			return ;
		}
		
		button2_1.enabled = false;
		button2_1.normalSprite = "dot_blue";
		button2_1.hoverSprite = "dot_blue";
		button2_1.pressedSprite = "dot_blue";
		
		isCanTouch = false;
		
		int num = PlayerPrefs.GetInt("num");
		
		switch( num )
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
		}
	}
	
	/// <summary>
	/// Same as OnButton1_1 for end dot 3_1.
	/// </summary>
	public void OnButton3_1()
	{
		if( isCanTouch == false )
		{
			return ;
		}
		
		button3_1.enabled = false;
		button3_1.normalSprite = "dot_blue";
		button3_1.hoverSprite = "dot_blue";
		button3_1.pressedSprite = "dot_blue";
		
		isCanTouch = false;
		
		int num = PlayerPrefs.GetInt("num");
		
		switch( num )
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
		}
	}
	
	/// <summary>
	/// Start dot for line4, which stores "num" 4. It mirrors OnButton1 for the second set,
	/// including z -1.
	/// </summary>
	public void OnButton11()
	{
		isCanTouch = true;
		
		PlayerPrefs.SetInt("num",4);
		
		line4.SetPosition(0,new Vector3(button11.transform.position.x,button11.transform.position.y,-1));
		line4.SetPosition(1,new Vector3(button11.transform.position.x,button11.transform.position.y+0.02f,-1));
		
		if( isButton4 == false)
		{
			button11.normalSprite = "dot_blue";
			button11.hoverSprite = "dot_blue";
			button11.pressedSprite = "dot_blue";
		}
		
		if( isButton5 == false)
		{
			button21.normalSprite = "dot";
			button21.hoverSprite = "dot";
			button21.pressedSprite = "dot";
		}
		
		if( isButton6 == false)
		{
			button31.normalSprite = "dot";
			button31.hoverSprite = "dot";
			button31.pressedSprite = "dot";
		}
	}
	
	/// <summary>
	/// Start dot for line5, which stores "num" 5 and sits at z 0.
	/// </summary>
	public void OnButton21()
	{
		isCanTouch = true;
		
		PlayerPrefs.SetInt("num",5);
		
		line5.SetPosition(0,new Vector3(button21.transform.position.x,button21.transform.position.y,0));
		line5.SetPosition(1,new Vector3(button21.transform.position.x,button21.transform.position.y+0.02f,0));
		
		if( isButton4 == false )
		{
			button11.normalSprite = "dot";
			button11.hoverSprite = "dot";
			button11.pressedSprite = "dot";
		}
		
		if( isButton5 == false)
		{
			button21.normalSprite = "dot_blue";
			button21.hoverSprite = "dot_blue";
			button21.pressedSprite = "dot_blue";
		}
		
		if( isButton6 == false)
		{
			button31.normalSprite = "dot";
			button31.hoverSprite = "dot";
			button31.pressedSprite = "dot";
		}
	}
	
	/// <summary>
	/// Start dot for line6, which stores "num" 6.
	/// </summary>
	public void OnButton31()
	{
		isCanTouch = true;
		
		PlayerPrefs.SetInt("num",6);
		
		line6.SetPosition(0,new Vector3(button31.transform.position.x,button31.transform.position.y,0));
		line6.SetPosition(1,new Vector3(button31.transform.position.x,button31.transform.position.y+0.02f,0));
		
		if( isButton4 == false )
		{
			button11.normalSprite = "dot";
			button11.hoverSprite = "dot";
			button11.pressedSprite = "dot";
		}
		
		if( isButton5 == false)
		{
			button21.normalSprite = "dot";
			button21.hoverSprite = "dot";
			button21.pressedSprite = "dot";
		}
		
		if( isButton6 == false)
		{
			button31.normalSprite = "dot_blue";
			button31.hoverSprite = "dot_blue";
			button31.pressedSprite = "dot_blue";
		}
	}
	
	/// <summary>
	/// Finishes the second set's pending line here. Only "num" 4 to 6 is handled, and values 1 to 3
	/// leave every line in place.
	/// </summary>
	public void OnButton1_11()
	{
		if( isCanTouch == false )
		{
			return ;
		}
		
		button1_11.enabled = false;
		button1_11.normalSprite = "dot_blue";
		button1_11.hoverSprite = "dot_blue";
		button1_11.pressedSprite = "dot_blue";
		
		isCanTouch = false;
		
		int num = PlayerPrefs.GetInt("num");
		switch( num )
		{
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
		}
	}
	
	/// <summary>
	/// Same as OnButton1_11 for end dot 2_11.
	/// </summary>
	public void OnButton2_11()
	{
		if( isCanTouch == false )
		{
			return ;
		}
		
		button2_11.enabled = false;
		button2_11.normalSprite = "dot_blue";
		button2_11.hoverSprite = "dot_blue";
		button2_11.pressedSprite = "dot_blue";
		
		isCanTouch = false;
		
		int num = PlayerPrefs.GetInt("num");
		switch( num )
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
		}
	}
	
	/// <summary>
	/// Same as OnButton1_11 for end dot 3_11.
	/// </summary>
	public void OnButton3_11()
	{
		if( isCanTouch == false )
		{
			return ;
		}
		
		button3_11.enabled = false;
		button3_11.normalSprite = "dot_blue";
		button3_11.hoverSprite = "dot_blue";
		button3_11.pressedSprite = "dot_blue";
		
		isCanTouch = false;
		
		int num = PlayerPrefs.GetInt("num");
		switch( num )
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
		}
	}
}
