/*
 * Runs a six-question, two-choice quiz whose answers are judged at submit time. Each answer
 * handler records two things: that its question was answered at all (Answer1–6), and whether the
 * option picked equals the configured key in isAnswer_num1–6 (isAnswer1–6). Submit stays disabled
 * until all six questions have been answered. Submit then shows a shared popup sprite with a
 * sound, chosen by whether all six picks match. Reset clears every toggle, flag and marker, and
 * Reveal paints the answer markers. Separate handlers switch the drawing overlay on and off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Activity_2404 : MonoBehaviour {
    /// <summary>
    /// Looked up from this GameObject in Start, so any handler that plays a sound needs Start to
    /// have run first.
    /// </summary>
    AudioSource audio;

    public AudioClip correctSound;
    public AudioClip wrongSound;

    public GEAnimNGUI SuccessImageAni;
    public GameObject SuccessImage;

    /// <summary>
    /// True when question N's latest pick matches isAnswer_numN; all six must be true for
    /// OnButtonSubmit to report success.
    /// </summary>
    bool isAnswer1 = false;
    bool isAnswer2 = false;
    bool isAnswer3 = false;
    bool isAnswer4 = false;
    bool isAnswer5 = false;
    bool isAnswer6 = false;

    /// <summary>
    /// True once question N has had either option picked; these only gate the submit button and
    /// never decide correctness.
    /// </summary>
    bool Answer1 = false;
    bool Answer2 = false;
    bool Answer3 = false;
    bool Answer4 = false;
    bool Answer5 = false;
    bool Answer6 = false;

    public UIButton submitButton, revealButton, resetButton;
    public UIToggle button11, button12, button21, button22, button31, button32, button41, button42, button51, button52, button61, button62;

    /// <summary>
    /// Answer keys set in the Inspector, compared against 1 or 2 by the matching handler pairs; any
    /// other value means no pick for that question can ever count as correct.
    /// </summary>
    public int isAnswer_num1, isAnswer_num2, isAnswer_num3, isAnswer_num4, isAnswer_num5, isAnswer_num6;

    /// <summary>
    /// Twelve markers, two per question in order (1–2 for question 1, 3–4 for question 2, and so
    /// on).
    /// </summary>
    public UISprite checkAnswer1, checkAnswer2, checkAnswer3, checkAnswer4, checkAnswer5, checkAnswer6, checkAnswer7, checkAnswer8, checkAnswer9, checkAnswer10, checkAnswer11, checkAnswer12;

    public OnScreenDrawing drawing;

    private void Awake()
    {
        // The animation system is a shared singleton, so turning auto animation off and setting
        // its speed affects every GUIAnimSystemNGUI user, not just this activity.
        if (this.enabled)
        {
            GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
            GUIAnimSystemNGUI.Instance.m_GUISpeed = 5;
        }

        // Hidden here, then reactivated by ExitSuccessImageIntro already moved out, so the popup
        // starts off-screen and ready for MoveIn.
        SuccessImage.SetActive(false);

        StartCoroutine(ExitSuccessImageIntro());
    }

    /// <summary>
    /// Waits one second before moving the popup out and reactivating it.
    /// </summary>
    IEnumerator ExitSuccessImageIntro()
    {
        yield return new WaitForSeconds(1.0f);
        SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
        SuccessImage.SetActive(true);
    }

    // Use this for initialization
    void Start() {
        audio = GetComponent<AudioSource>();

        isAnswer1 = false;
        isAnswer2 = false;
        isAnswer3 = false;
        isAnswer4 = false;
        isAnswer5 = false;
        isAnswer6 = false;

        // Submit stays off until every question has an answer, and the drawing overlay stays off
        // until OnStartDrawing.
        submitButton.isEnabled = false;
        drawing.enabled = false;
    }

    /// <summary>
    /// Clears old strokes before enabling, so each drawing session starts blank.
    /// </summary>
    public void OnStartDrawing()
    {
        drawing.AllClear();
        drawing.enabled = true;
    }

    public void OnClearDrawing()
    {
        drawing.AllClear();
        drawing.enabled = false;
    }

    /// <summary>
    /// Success needs all six matches; for example, five correct picks with question 4 wrong still
    /// takes the Incorrect branch.
    /// </summary>
    public void OnButtonSubmit()
    {
        if (isAnswer1 && isAnswer2 && isAnswer3 && isAnswer4 && isAnswer5 && isAnswer6)
        {
            Debug.Log("Correct");
            StartCoroutine(CorrectSuccess());
        }
        else
        {
            StartCoroutine(Incorrect());
            Debug.Log("try again !!!!!!");
        }
    }

    /// <summary>
    /// Swaps the sprite first so the popup shows the right face when activated. The 0.5 s pause
    /// comes before the slide-in and the sound.
    /// </summary>
    IEnumerator CorrectSuccess()
    {
        SuccessImage.GetComponent<UISprite>().spriteName = "activity_correct";
        SuccessImage.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
        audio.clip = correctSound;
        audio.Play();
        // The popup is left active but moved out after three seconds rather than deactivated, so
        // later calls can reuse it.
        StartCoroutine(ExitSuccessImage());
    }

    IEnumerator ExitSuccessImage()
    {
        yield return new WaitForSeconds(3.0f);
        SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
    }

    /// <summary>
    /// Mirrors CorrectSuccess, but with the sorry sprite and the wrong-answer clip.
    /// </summary>
    IEnumerator Incorrect()
    {
        SuccessImage.GetComponent<UISprite>().spriteName = "activity_popup_sorry";
        SuccessImage.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
        audio.clip = wrongSound;
        audio.Play();
        StartCoroutine(ExitFailImage());
    }

    IEnumerator ExitFailImage()
    {
        yield return new WaitForSeconds(3.0f);
        SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
    }

    /// <summary>
    /// Only marks the answers; the correctness flags are untouched, and submit is disabled so a
    /// revealed quiz cannot be submitted.
    /// </summary>
    public void OnButtonReveal()
    {
        Debug.Log("Reveal : " + isAnswer_num1 + "   " + isAnswer_num2 + " " + isAnswer_num3);

        // One marker per pair is painted, giving the revealed options: first, second, second,
        // second, first, second for questions 1–6.
        checkAnswer1.spriteName = "selected_water_red";
        checkAnswer4.spriteName = "selected_water_red";
        checkAnswer6.spriteName = "selected_water_red";
        checkAnswer8.spriteName = "selected_water_red";
        checkAnswer9.spriteName = "selected_water_red";
        checkAnswer11.spriteName = "selected_water_red";

        submitButton.isEnabled = false;
    }

    /// <summary>
    /// Returns the activity to its Start state.
    /// </summary>
    public void OnButtonReset()
    {
        button11.Set(false);
        button12.Set(false);
        button21.Set(false);
        button22.Set(false);
        button31.Set(false);
        button32.Set(false);
        button41.Set(false);
        button42.Set(false);
        button51.Set(false);
        button52.Set(false);
        button61.Set(false);
        button62.Set(false);

        // Flags are cleared after the toggles are unset, so they end false whatever any toggle
        // change callback did.
        Answer1 = false;
        Answer2 = false;
        Answer3 = false;
        Answer4 = false;
        Answer5 = false;
        Answer6 = false;

        isAnswer1 = false;
        isAnswer2 = false;
        isAnswer3 = false;
        isAnswer4 = false;
        isAnswer5 = false;
        isAnswer6 = false;

        checkAnswer1.spriteName = "drop_zone_mark";
        checkAnswer2.spriteName = "drop_zone_mark";
        checkAnswer3.spriteName = "drop_zone_mark";
        checkAnswer4.spriteName = "drop_zone_mark";
        checkAnswer5.spriteName = "drop_zone_mark";
        checkAnswer6.spriteName = "drop_zone_mark";
        checkAnswer7.spriteName = "drop_zone_mark";
        checkAnswer8.spriteName = "drop_zone_mark";
        checkAnswer9.spriteName = "drop_zone_mark";
        checkAnswer10.spriteName = "drop_zone_mark";
        checkAnswer11.spriteName = "drop_zone_mark";
        checkAnswer12.spriteName = "drop_zone_mark";

        // Answer flags are now false, so submit stays off until all six questions are answered
        // again.
        submitButton.isEnabled = false;
    }

    /// <summary>
    /// Either option handler for a question sets its answered flag first, so the pick that
    /// completes the sixth question enables submit right away.
    /// </summary>
    public void OnButtonAnswer1_1()
    {
        Answer1 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        // Reset before comparing, so the last pick wins: with isAnswer_num1 = 2, picking 1_1
        // leaves isAnswer1 false, and then picking 1_2 makes it true.
        isAnswer1 = false;

        if (isAnswer_num1 == 1)
        {
            isAnswer1 = true;
        }
        // Logs only the first three correctness flags.
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    /// <summary>
    /// Same as OnButtonAnswer1_1, but a match needs isAnswer_num1 == 2.
    /// </summary>
    public void OnButtonAnswer1_2()
    {
        Answer1 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer1 = false;
        if (isAnswer_num1 == 2)
        {
            isAnswer1 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    /// <summary>
    /// Handler pairs for questions 2–6 repeat the question 1 pattern with their own flags and keys.
    /// </summary>
    public void OnButtonAnswer2_1()
    {
        Answer2 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer2 = false;
        if (isAnswer_num2 == 1)
        {
            isAnswer2 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    public void OnButtonAnswer2_2()
    {
        Answer2 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer2 = false;
        if (isAnswer_num2 == 2)
        {
            isAnswer2 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    public void OnButtonAnswer3_1()
    {
        Answer3 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer3 = false;
        if (isAnswer_num3 == 1)
        {
            isAnswer3 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    public void OnButtonAnswer3_2()
    {
        Answer3 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer3 = false;
        if (isAnswer_num3 == 2)
        {
            isAnswer3 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    public void OnButtonAnswer4_1()
    {
        Answer4 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer4 = false;
        if (isAnswer_num4 == 1)
        {
            isAnswer4 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    public void OnButtonAnswer4_2()
    {
        Answer4 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer4 = false;
        if (isAnswer_num4 == 2)
        {
            isAnswer4 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    public void OnButtonAnswer5_1()
    {
        Answer5 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer5 = false;
        if (isAnswer_num5 == 1)
        {
            isAnswer5 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    public void OnButtonAnswer5_2()
    {
        Answer5 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer5 = false;
        if (isAnswer_num5 == 2)
        {
            isAnswer5 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    /// <summary>
    /// Option 1 of the last question; it enables submit only if questions 1–5 were already
    /// answered.
    /// </summary>
    public void OnButtonAnswer6_1()
    {
        Answer6 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer6 = false;
        if (isAnswer_num6 == 1)
        {
            isAnswer6 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }

    /// <summary>
    /// Option 2 of the last question, matched when isAnswer_num6 == 2.
    /// </summary>
    public void OnButtonAnswer6_2()
    {
        Answer6 = true;

        if (Answer1 && Answer2 && Answer3 && Answer4 && Answer5 && Answer6)
        {
            submitButton.isEnabled = true;
        }

        isAnswer6 = false;
        if (isAnswer_num6 == 2)
        {
            isAnswer6 = true;
        }
        Debug.Log("isAnswer1 " + isAnswer1 + " isAnswer2 " + isAnswer2 + " isAnswer3 " + isAnswer3);
    }
}
