/*
 * Runs an exercise page with three kinds of tasks. One question fills five letter slots in click
 * order, several questions have answer panels that toggle on and off, and a matching question
 * joins four left dots to four right dots with drawn lines. State lives partly in private bools
 * and partly in PlayerPrefs: the "review01_0x" flags mark which letters are used, "num" remembers
 * the last left dot pressed, and "AudioIsPlaying" is a lock checked before any clip opens. Start
 * must run before any handler, because it fetches the EBookGameManager and resets this shared
 * state. For a match, OnButtonN must be called first to arm isCanTouch, and then one OnButtonN_1
 * call consumes it.
 */
using UnityEngine;
using System.Timers;
using ContinuousLineDLL;
using UnityEngine.UI;


public class page_42_script : MonoBehaviour
{

    /// <summary>
    /// Looked up by name in Start and used only there to reach the EBookGameManager component.
    /// </summary>
    private GameObject GameManagerObj;//EBookGameManager gameobj
    /// <summary>
    /// Supplies cd_path and the audio player and touch calls used by every cd_audioplay handler, so
    /// it must be set before any of them runs.
    /// </summary>
    private EBookGameManager ebookGameManager;//EBookGameManager script
    public AudioClip wrong;
    public AudioClip correct;
    /// <summary>
    /// The five letter slots of question one. OnButtonNumber writes into whichever label sits under
    /// the clicked object, while these fields are only used to clear the slots.
    /// </summary>
    public UILabel answerLabel1;
    public UILabel answerLabel2;
    public UILabel answerLabel3;
    public UILabel answerLabel4;
    public UILabel answerLabel5;
    /// <summary>
    /// Labels of question six, cleared in Start and again each time the question-six answer is
    /// hidden.
    /// </summary>
    public UILabel answerLabe61;
    public UILabel answerLabe62;
    public UILabel answerLabe63;
    public UILabel answerLabe64;

    //第一题绑定
    public GameObject Answer01;
    /// <summary>
    /// Mirrors Answer01's active state so that OnButtonAnswer1 can decide whether to show or hide.
    /// </summary>
    private bool isAnswer01;
    //第二题绑定
    public GameObject Answer02;
    private bool isAnswer02;
    //第三题绑定
    public GameObject Answer03;
    private bool isAnswer03;
    //第五题绑定
    public GameObject Answer05;
    private bool isAnswer05;
    //第六题绑定
    public GameObject Answer06;
    /// <summary>
    /// Hidden while the question-six answer is shown and restored when the answer is hidden.
    /// </summary>
    public GameObject InputBox06;
    
    private bool isAnswer06;

    private AudioPlayer audioPlayerScript;

    /// <summary>
    /// The user's lines, one per left dot; lineN always starts at buttonN. Point 1 is moved to
    /// whichever right dot the user picks.
    /// </summary>
    public LineRenderer line1;
    public LineRenderer line2;
    public LineRenderer line3;
    public LineRenderer line4;
    //连接线对象
    public LineRenderer Answerline1;
    public LineRenderer Answerline2;
    public LineRenderer Answerline3;
    public LineRenderer Answerline4;
    //前面按钮对象
    public UIButton button1;
    public UIButton button2;
    public UIButton button3;
    public UIButton button4;
    //后面按钮对象
    public UIButton button1_1;
    public UIButton button2_1;
    public UIButton button3_1;
    public UIButton button4_1;
    /// <summary>
    /// Set by a left-dot press and cleared by the next right-dot press, so each right press pairs
    /// with exactly one left press and extra right presses are ignored.
    /// </summary>
    private bool isCanTouch;
    /// <summary>
    /// isButtonN becomes true once left dot N has been connected. Later left presses leave a
    /// connected dot's sprite alone instead of resetting it to "dot".
    /// </summary>
    private bool isButton1;
    private bool isButton2;
    private bool isButton3;
    private bool isButton4;
    //第六题的标签
    public UILabel answer6_1;
    public UILabel answer6_2;
    public UILabel answer6_3;
    public UILabel answer6_4;

    // Use this for initialization
    void Start()
    {
        // GetComponent is called on the Find result, so the scene must contain an active object
        // named EBookGameManager.
        GameManagerObj = GameObject.Find("EBookGameManager");//get eBookGmaeManager give obj
        ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();//set script

        // PlayerPrefs persists between runs, so the letter flags are zeroed here. Without this,
        // stale 1s from an earlier session would make the first click skip "a". The audio lock is
        // also reset to "N" below for the same reason.
        PlayerPrefs.SetInt("review01_01", 0);
        PlayerPrefs.SetInt("review01_02", 0);
        PlayerPrefs.SetInt("review01_03", 0);
        PlayerPrefs.SetInt("review01_04", 0);
        PlayerPrefs.SetInt("review01_05", 0);

        // Every answer panel starts hidden to match its bool, which defaults to false. Each toggle
        // relies on the flag and the panel agreeing.
        Answer01.SetActive(false);
        Answer02.SetActive(false);
        Answer03.SetActive(false);
        Answer05.SetActive(false);
        Answer06.SetActive(false);

        //Check AudioPlayer是否播放
        PlayerPrefs.SetString("AudioIsPlaying", "N");


        // Clears both sets of labels so the page opens with no letters or question-six text left
        // over from the scene.
        answerLabel1.text = string.Empty;
        answerLabel2.text = string.Empty;
        answerLabel3.text = string.Empty;
        answerLabel4.text = string.Empty;
        answerLabel5.text = string.Empty;

        answerLabe61.text = string.Empty;
        answerLabe62.text = string.Empty;
        answerLabe63.text = string.Empty;
        answerLabe64.text = string.Empty;



    }

    /// <summary>
    /// The lock is set to "Y" before the player opens, so a second tap on any of the five clip
    /// handlers does nothing until something else sets it back to "N". The path is plain
    /// concatenation, so cd_path must carry its own separators around the file name.
    /// </summary>
    public void cd_audioplay1()
    {
        string lock_status = PlayerPrefs.GetString("AudioIsPlaying");
        if (lock_status == "N") 
        {
            PlayerPrefs.SetString("AudioIsPlaying", "Y");
            string path = Application.dataPath + ebookGameManager.cd_path + "135.mp3";
            ebookGameManager.OnShowAudioPlayer(path);
            ebookGameManager.OnEnableTouch();
            GameObject.Find("TouchX").SetActive(false);
        }
    }

    /// <summary>
    /// Same as cd_audioplay1, for a different clip, and behind the same shared lock.
    /// </summary>
    public void cd_audioplay2()
    {
        string lock_status = PlayerPrefs.GetString("AudioIsPlaying");
        if (lock_status == "N")
        {
            PlayerPrefs.SetString("AudioIsPlaying", "Y");
            string path = Application.dataPath + ebookGameManager.cd_path + "136.mp3";
            ebookGameManager.OnShowAudioPlayer(path);
            ebookGameManager.OnEnableTouch();
            GameObject.Find("TouchX").SetActive(false);
        }
    }
    /// <summary>
    /// Same as cd_audioplay1, for a different clip, and behind the same shared lock.
    /// </summary>
    public void cd_audioplay3()
    {
        string lock_status = PlayerPrefs.GetString("AudioIsPlaying");
        if (lock_status == "N")
        {
            PlayerPrefs.SetString("AudioIsPlaying", "Y");
            string path = Application.dataPath + ebookGameManager.cd_path + "137.mp3";
            ebookGameManager.OnShowAudioPlayer(path);
            ebookGameManager.OnEnableTouch();
            GameObject.Find("TouchX").SetActive(false);
        }

    }

    /// <summary>
    /// Same as cd_audioplay1, for a different clip, and behind the same shared lock.
    /// </summary>
    public void cd_audioplay4()
    {
        string lock_status = PlayerPrefs.GetString("AudioIsPlaying");
        if (lock_status == "N")
        {
            PlayerPrefs.SetString("AudioIsPlaying", "Y");
            string path = Application.dataPath + ebookGameManager.cd_path + "138.mp3";
            ebookGameManager.OnShowAudioPlayer(path);
            ebookGameManager.OnEnableTouch();
            GameObject.Find("TouchX").SetActive(false);
        }
    }

    /// <summary>
    /// Same as cd_audioplay1, for a different clip, and behind the same shared lock.
    /// </summary>
    public void cd_audioplay5()
    {
        string lock_status = PlayerPrefs.GetString("AudioIsPlaying");
        if (lock_status == "N")
        {
            PlayerPrefs.SetString("AudioIsPlaying", "Y");
            string path = Application.dataPath + ebookGameManager.cd_path + "139.mp3";
            ebookGameManager.OnShowAudioPlayer(path);
            ebookGameManager.OnEnableTouch();
            GameObject.Find("TouchX").SetActive(false);
        }
    }
    //第一题功能区
    public void OnButtonNumber(GameObject number)
    {
        // The first flag still at 0 picks the letter, so successive clicks give "a", "b", "c",
        // "d", "e". For example, with flags 1,1,0,0,0 the third branch writes "c" and sets
        // review01_03. After five clicks all flags are 1 and further clicks do nothing. Clicking
        // the same object twice overwrites its letter with the next one and still uses up a slot.
        int n1 = PlayerPrefs.GetInt("review01_01");
        int n2 = PlayerPrefs.GetInt("review01_02");
        int n3 = PlayerPrefs.GetInt("review01_03");
        int n4 = PlayerPrefs.GetInt("review01_04");
        int n5 = PlayerPrefs.GetInt("review01_05");

        if (n1 == 0)
        {
            // GetComponentInChildren also checks the clicked object itself, so the letter goes to
            // the first UILabel found there or below it.
            UILabel label = number.GetComponentInChildren<UILabel>();
            label.text = "a";
            PlayerPrefs.SetInt("review01_01", 1);
        }
        else if (n2 == 0)
        {
            UILabel label = number.GetComponentInChildren<UILabel>();
            label.text = "b";
            PlayerPrefs.SetInt("review01_02", 1);
        }
        else if (n3 == 0)
        {
            UILabel label = number.GetComponentInChildren<UILabel>();
            label.text = "c";
            PlayerPrefs.SetInt("review01_03", 1);
        }
        else if (n4 == 0)
        {
            UILabel label = number.GetComponentInChildren<UILabel>();
            label.text = "d";
            PlayerPrefs.SetInt("review01_04", 1);
        }
        else if (n5 == 0)
        {
            UILabel label = number.GetComponentInChildren<UILabel>();
            label.text = "e";
            PlayerPrefs.SetInt("review01_05", 1);
        }

        
    }

    /// <summary>
    /// Resets question one without toggling. It clears the flags and labels, hides the answer and
    /// sets isAnswer01 to false, so the next OnButtonAnswer1 call shows the answer again.
    /// </summary>
    public void OnButtonAnswer1_re()
    {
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

    //第一题-显示答案
    public void OnButtonAnswer1()
    {
        // The first press only shows the answer. The second press hides it and also wipes the
        // letters and flags, just as OnButtonAnswer1_re does, so the user starts again from "a".
        if (!isAnswer01)
        {
            isAnswer01 = true;
            Answer01.SetActive(true);
            
        }
        else
        {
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

    //第二题-显示/隐藏答案
    public void OnButtonAnswer2()
    {
        // Plain toggle; the flag and the panel's active state always change together.
        if (!isAnswer02)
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

    //第三题-显示/隐藏答案
    public void OnButtonAnswer3()
    {
        // Plain toggle, the same as OnButtonAnswer2 but for its own panel.
        if (!isAnswer03)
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

    
    

    //第五题-显示/隐藏答案
    public void OnButtonAnswer5()
    {
        // Plain toggle, the same as OnButtonAnswer2 but for its own panel.
        if (!isAnswer05)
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


    //第六题-显示答案
    public void OnButtonAnswer6()
    {
        // The show branch hides the input area and draws each answer line between its matching
        // dots at z -15, a different depth from the user's lines at -10, -1 or 0. The user's own
        // lines are left where they are.
        if (!isAnswer06)
        {
            isAnswer06 = true;
            Answer06.SetActive(true);
            InputBox06.SetActive(false);
            //画线前确认上下按钮的位置
            //画线以及对连点相对应坐标赋值
            Answerline1.SetPosition(0, new Vector3(button1.transform.position.x, button1.transform.position.y, -15));
            // Positions are read from the dot transforms at the moment of the press, so the dots
            // must already be in their final place.
            Answerline1.SetPosition(1, new Vector3(button1_1.transform.position.x, button1_1.transform.position.y, -15));

            Answerline2.SetPosition(0, new Vector3(button2.transform.position.x, button2.transform.position.y, -15));
            Answerline2.SetPosition(1, new Vector3(button2_1.transform.position.x, button2_1.transform.position.y, -15));

            Answerline3.SetPosition(0, new Vector3(button3.transform.position.x, button3.transform.position.y, -15));
            Answerline3.SetPosition(1, new Vector3(button3_1.transform.position.x, button3_1.transform.position.y, -15));

            Answerline4.SetPosition(0, new Vector3(button4.transform.position.x, button4.transform.position.y, -15));
            Answerline4.SetPosition(1, new Vector3(button4_1.transform.position.x, button4_1.transform.position.y, -15));
            //设定颜色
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

            button4.normalSprite = "dot_red";
            button4.hoverSprite = "dot_red";
            button4.pressedSprite = "dot_red";

            button4_1.normalSprite = "dot_red";
            button4_1.hoverSprite = "dot_red";
            button4_1.pressedSprite = "dot_red";

            // Disables the UIButton component on all eight dots for as long as the answer is
            // displayed.
            button1.enabled = false;
            button2.enabled = false;
            button3.enabled = false;
            button4.enabled = false;

            button1_1.enabled = false;
            button2_1.enabled = false;
            button3_1.enabled = false;
            button4_1.enabled = false;


            answer6_1.text = "";
            answer6_2.text = "";
            answer6_3.text = "";
            answer6_4.text = "";
        }
        else
        {
            // The hide branch returns question six to a fresh state: labels cleared, input
            // restored, dots plain and re-enabled, and all lines collapsed. isCanTouch is cleared
            // so a right press before a new left press is ignored. "num" is left in PlayerPrefs,
            // but the next left press overwrites it.
            isAnswer06 = false;
            Answer06.SetActive(false);
            answerLabe61.text = "";
            answerLabe62.text = "";
            answerLabe63.text = "";
            answerLabe64.text = "";

            //reset
            InputBox06.SetActive(true);
            isCanTouch = false;
            //上面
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
            button4.normalSprite = "dot";
            button4.hoverSprite = "dot";
            button4.pressedSprite = "dot";
            button4_1.normalSprite = "dot";
            button4_1.hoverSprite = "dot";
            button4_1.pressedSprite = "dot";
            
            button1.enabled = true;
            button2.enabled = true;
            button3.enabled = true;
            button4.enabled = true;

            button1_1.enabled = true;
            button2_1.enabled = true;
            button3_1.enabled = true;
            button4_1.enabled = true;

            // Both points are set to the same spot at z -10, giving a zero-length line at each
            // left dot so nothing is visible.
            line1.SetPosition(0, new Vector3(button1.transform.position.x, button1.transform.position.y, -10));
            line1.SetPosition(1, new Vector3(button1.transform.position.x, button1.transform.position.y, -10));

            line2.SetPosition(0, new Vector3(button2.transform.position.x, button2.transform.position.y, -10));
            line2.SetPosition(1, new Vector3(button2.transform.position.x, button2.transform.position.y, -10));

            line3.SetPosition(0, new Vector3(button3.transform.position.x, button3.transform.position.y, -10));
            line3.SetPosition(1, new Vector3(button3.transform.position.x, button3.transform.position.y, -10));

            line4.SetPosition(0, new Vector3(button4.transform.position.x, button4.transform.position.y, -10));
            line4.SetPosition(1, new Vector3(button4.transform.position.x, button4.transform.position.y, -10));

            // The answer lines collapse at their right dots in the same way, so a later show
            // redraws them from scratch.
            Answerline1.SetPosition(0, new Vector3(button1_1.transform.position.x, button1_1.transform.position.y, -10));
            Answerline1.SetPosition(1, new Vector3(button1_1.transform.position.x, button1_1.transform.position.y, -10));

            Answerline2.SetPosition(0, new Vector3(button2_1.transform.position.x, button2_1.transform.position.y, -10));
            Answerline2.SetPosition(1, new Vector3(button2_1.transform.position.x, button2_1.transform.position.y, -10));

            Answerline3.SetPosition(0, new Vector3(button3_1.transform.position.x, button3_1.transform.position.y, -10));
            Answerline3.SetPosition(1, new Vector3(button3_1.transform.position.x, button3_1.transform.position.y, -10));

            Answerline4.SetPosition(0, new Vector3(button4_1.transform.position.x, button4_1.transform.position.y, -10));
            Answerline4.SetPosition(1, new Vector3(button4_1.transform.position.x, button4_1.transform.position.y, -10));

        }
    }
    /// <summary>
    /// Stores 1 in "num" for whichever right-dot handler runs next, and arms isCanTouch. Pressing
    /// another left dot before a right one just overwrites "num". For example, pressing 1 then 3
    /// sets num to 3 and turns button1 back to "dot", but line1's stub stays drawn.
    /// </summary>
    public void OnButton1()
    {
        isCanTouch = true;//允许对第六题的整个连接点操作
        PlayerPrefs.SetInt("num", 1);
        line1.SetPosition(0, new Vector3(button1.transform.position.x, button1.transform.position.y, -1));
        
        // Point 1 is raised by 0.020 so the line shows as a short visible stub at the dot until a
        // right dot completes it.
        line1.SetPosition(1, new Vector3(button1.transform.position.x, button1.transform.position.y+0.020f, -1));
        Debug.Log("OnButton1 ");
        // Only the newest unconnected left dot is blue; other unconnected left dots go back to
        // "dot", while connected ones keep their sprite.
        if (!isButton1)
        {
            button1.normalSprite = "dot_blue";
            button1.hoverSprite = "dot_blue";
            button1.pressedSprite = "dot_blue";
        }
        if (!isButton2)
        {
            button2.normalSprite = "dot";
            button2.hoverSprite = "dot";
            button2.pressedSprite = "dot";
        }

        if (!isButton3)
        {
            button3.normalSprite = "dot";
            button3.hoverSprite = "dot";
            button3.pressedSprite = "dot";
        }

        if (!isButton4)
        {
            button4.normalSprite = "dot";
            button4.hoverSprite = "dot";
            button4.pressedSprite = "dot";
        }
        
    }

    /// <summary>
    /// Same flow as OnButton1 for dot 2 and line2, with the stub drawn at z 0.
    /// </summary>
    public void OnButton2()
    {
        isCanTouch = true;
        PlayerPrefs.SetInt("num", 2);
        line2.SetPosition(0, new Vector3(button2.transform.position.x, button2.transform.position.y, 0));
        line2.SetPosition(1, new Vector3(button2.transform.position.x, button2.transform.position.y+0.020f, 0));
        if (!isButton1)
        {
            button1.normalSprite = "dot";
            button1.hoverSprite = "dot";
            button1.pressedSprite = "dot";
        }
        if (!isButton2)
        {
            button2.normalSprite = "dot_blue";
            button2.hoverSprite = "dot_blue";
            button2.pressedSprite = "dot_blue";
        }

        if (!isButton3)
        {
            button3.normalSprite = "dot";
            button3.hoverSprite = "dot";
            button3.pressedSprite = "dot";
        }

        if (!isButton4)
        {
            button4.normalSprite = "dot";
            button4.hoverSprite = "dot";
            button4.pressedSprite = "dot";
        }

    }

    /// <summary>
    /// Same flow as OnButton1 for dot 3 and line3, with the stub drawn at z 0.
    /// </summary>
    public void OnButton3()
    {
        isCanTouch = true;
        PlayerPrefs.SetInt("num", 3);
        line3.SetPosition(0, new Vector3(button3.transform.position.x, button3.transform.position.y, 0));
        line3.SetPosition(1, new Vector3(button3.transform.position.x, button3.transform.position.y+0.020f, 0));
        if (!isButton1)
        {
            button1.normalSprite = "dot";
            button1.hoverSprite = "dot";
            button1.pressedSprite = "dot";
        }
        if (!isButton2)
        {
            button2.normalSprite = "dot";
            button2.hoverSprite = "dot";
            button2.pressedSprite = "dot";
        }

        if (!isButton3)
        {
            button3.normalSprite = "dot_blue";
            button3.hoverSprite = "dot_blue";
            button3.pressedSprite = "dot_blue";
        }

        if (!isButton4)
        {
            button4.normalSprite = "dot";
            button4.hoverSprite = "dot";
            button4.pressedSprite = "dot";
        }

    }

    /// <summary>
    /// Same flow as OnButton1 for dot 4 and line4, with the stub drawn at z 0.
    /// </summary>
    public void OnButton4()
    {
        isCanTouch = true;
        PlayerPrefs.SetInt("num", 4);
        line4.SetPosition(0, new Vector3(button4.transform.position.x, button4.transform.position.y, 0));
        line4.SetPosition(1, new Vector3(button4.transform.position.x, button4.transform.position.y+0.020f, 0));
        if (!isButton1)
        {
            button1.normalSprite = "dot";
            button1.hoverSprite = "dot";
            button1.pressedSprite = "dot";
        }
        if (!isButton2)
        {
            button2.normalSprite = "dot";
            button2.hoverSprite = "dot";
            button2.pressedSprite = "dot";
        }

        if (!isButton3)
        {
            button3.normalSprite = "dot";
            button3.hoverSprite = "dot";
            button3.pressedSprite = "dot";
        }

        if (!isButton4)
        {
            button4.normalSprite = "dot_blue";
            button4.hoverSprite = "dot_blue";
            button4.pressedSprite = "dot_blue";
        }

    }

    public void OnButton1_1()
    {

        // Ignored unless a left dot was pressed since the last pairing.
        if (!isCanTouch)
            return;
        // The right dot disables itself and turns blue, so it can end only one line.
        button1_1.enabled = false;

        button1_1.normalSprite = "dot_blue";
        button1_1.hoverSprite = "dot_blue";
        button1_1.pressedSprite = "dot_blue";
        isCanTouch = false;
        // "num" picks which line ends here. For example, after OnButton3 this runs case 3: line3
        // now spans button3 to button1_1, isButton3 becomes true and button3 is disabled. A value
        // outside 1 to 4 matches no case, so the dot is used up without a line.
        int num = PlayerPrefs.GetInt("num");
        switch (num)
        {
            case 1:
                line1.SetPosition(1, new Vector3(button1_1.transform.position.x, button1_1.transform.position.y, 0));
                isButton1 = true;
                button1.enabled = false;
                break;
            case 2:
                line2.SetPosition(1, new Vector3(button1_1.transform.position.x, button1_1.transform.position.y, 0));
                isButton2 = true;
                button2.enabled = false;
                break;
            case 3:
                line3.SetPosition(1, new Vector3(button1_1.transform.position.x, button1_1.transform.position.y, 0));
                isButton3 = true;
                button3.enabled = false;
                break;
            case 4:
                line4.SetPosition(1, new Vector3(button1_1.transform.position.x, button1_1.transform.position.y, 0));
                isButton4 = true;
                button4.enabled = false;
                break;

        }

    }

    /// <summary>
    /// Same flow as OnButton1_1, but each chosen line ends at button2_1.
    /// </summary>
    public void OnButton2_1()
    {

        if (!isCanTouch)
            return;
        button2_1.enabled = false;
        button2_1.normalSprite = "dot_blue";
        button2_1.hoverSprite = "dot_blue";
        button2_1.pressedSprite = "dot_blue";
        isCanTouch = false;
        int num = PlayerPrefs.GetInt("num");
        switch (num)
        {
            case 1:
                line1.SetPosition(1, new Vector3(button2_1.transform.position.x, button2_1.transform.position.y, 0));
                isButton1 = true;
                button1.enabled = false;
                break;
            case 2:
                line2.SetPosition(1, new Vector3(button2_1.transform.position.x, button2_1.transform.position.y, 0));
                isButton2 = true;
                button2.enabled = false;
                break;
            case 3:
                line3.SetPosition(1, new Vector3(button2_1.transform.position.x, button2_1.transform.position.y, 0));
                isButton3 = true;
                button3.enabled = false;
                break;
            case 4:
                line4.SetPosition(1, new Vector3(button2_1.transform.position.x, button2_1.transform.position.y, 0));
                isButton4 = true;
                button4.enabled = false;
                break;

        }

    }



    /// <summary>
    /// Same flow as OnButton1_1, but each chosen line ends at button3_1.
    /// </summary>
    public void OnButton3_1()
    {

        if (!isCanTouch)
            return;
        button3_1.enabled = false;
        button3_1.normalSprite = "dot_blue";
        button3_1.hoverSprite = "dot_blue";
        button3_1.pressedSprite = "dot_blue";
        isCanTouch = false;
        int num = PlayerPrefs.GetInt("num");
        switch (num)
        {
            case 1:
                line1.SetPosition(1, new Vector3(button3_1.transform.position.x, button3_1.transform.position.y, 0));
                isButton1 = true;
                button1.enabled = false;
                break;
            case 2:
                line2.SetPosition(1, new Vector3(button3_1.transform.position.x, button3_1.transform.position.y, 0));
                isButton2 = true;
                button2.enabled = false;
                break;
            case 3:
                line3.SetPosition(1, new Vector3(button3_1.transform.position.x, button3_1.transform.position.y, 0));
                isButton3 = true;
                button3.enabled = false;
                break;
            case 4:
                line4.SetPosition(1, new Vector3(button3_1.transform.position.x, button3_1.transform.position.y, 0));
                isButton4 = true;
                button4.enabled = false;
                break;

        }

    }

    /// <summary>
    /// Same flow as OnButton1_1, but each chosen line ends at button4_1.
    /// </summary>
    public void OnButton4_1()
    {

        if (!isCanTouch)
            return;
        button4_1.enabled = false;
        button4_1.normalSprite = "dot_blue";
        button4_1.hoverSprite = "dot_blue";
        button4_1.pressedSprite = "dot_blue";
        isCanTouch = false;
        int num = PlayerPrefs.GetInt("num");

        switch(num)
        {
            case 1:
                line1.SetPosition(1, new Vector3(button4_1.transform.position.x, button4_1.transform.position.y, 0));
                isButton1 = true;
                button1.enabled = false;
                break;
            case 2:
                line2.SetPosition(1, new Vector3(button4_1.transform.position.x, button4_1.transform.position.y, 0));
                isButton2 = true;
                button2.enabled = false;
                break;
            case 3:
                line3.SetPosition(1, new Vector3(button4_1.transform.position.x, button4_1.transform.position.y, 0));
                isButton3 = true;
                button3.enabled = false;
                break;
            case 4:
                line4.SetPosition(1, new Vector3(button4_1.transform.position.x, button4_1.transform.position.y, 0));
                isButton4 = true;
                button4.enabled = false;
                break;

        }

    }

}
