/*
 * Runs a two-row coloring exercise in which each row has ten cell sprites with buttons. Clicking a
 * cell colors it, disables its button and adds one to that row's counter. Submit passes only on
 * the counts 9 and 6 and then shows a shared popup with a sound, which animates in after half a
 * second and out three seconds later. Reveal paints the expected pattern, and reset uncolors every
 * cell and re-enables every cell button. Both zero the counters and disable submit.
 */
using UnityEngine;
using System.Collections;

public class Activity_2003 : MonoBehaviour
{
	public AudioClip audioclip_01;
	public AudioClip audioclip_02;
	private AudioSource audio;
	public AudioClip correctSound;
	public AudioClip wrongSound;
	
	public GEAnimNGUI SuccessImageAni;
	
	public GameObject SuccessImage;
	
	public UIButton submitButton;
	public UIButton revealButton;
	public UIButton resetButton;

	/// <summary>
	/// The ten sprites per row are numbered left to right as reveal paints them: in row one the
	/// first nine are colored, and in row two the first six.
	/// </summary>
	public UISprite color_01_01;
	public UISprite color_01_02;
	public UISprite color_01_03;
	public UISprite color_01_04;
	public UISprite color_01_05;
	public UISprite color_01_06;
	public UISprite color_01_07;
	public UISprite color_01_08;
	public UISprite color_01_09;
	public UISprite color_01_10;


	public UISprite color_02_01;
	public UISprite color_02_02;
	public UISprite color_02_03;
	public UISprite color_02_04;
	public UISprite color_02_05;
	public UISprite color_02_06;
	public UISprite color_02_07;
	public UISprite color_02_08;
	public UISprite color_02_09;
	public UISprite color_02_10;

	/// <summary>
	/// These counters track clicks per row, and only they are checked on submit; the sprite names
	/// on screen are never read back.
	/// </summary>
	private int color_01 = 0;
	private int color_02 = 0;

	public UIButton button_01_01;
	public UIButton button_01_02;
	public UIButton button_01_03;
	public UIButton button_01_04;
	public UIButton button_01_05;
	public UIButton button_01_06;
	public UIButton button_01_07;
	public UIButton button_01_08;
	public UIButton button_01_09;
	public UIButton button_01_10;
	
	public UIButton button_02_01;
	public UIButton button_02_02;
	public UIButton button_02_03;
	public UIButton button_02_04;
	public UIButton button_02_05;
	public UIButton button_02_06;
	public UIButton button_02_07;
	public UIButton button_02_08;
	public UIButton button_02_09;
	public UIButton button_02_10;

	void Awake()
	{
		if(enabled == true)
		{
			GUIAnimSystemNGUI.Instance.m_AutoAnimation = false;
			GUIAnimSystemNGUI.Instance.m_GUISpeed = 5;
		}
		
		SuccessImage.SetActive(false);

		// The popup is hidden here, then after one second it is moved out and turned back on. This
		// leaves it active but out of view, ready for MoveIn.
		StartCoroutine(ExitSuccessImageIntro ());
		
	}

	IEnumerator ExitSuccessImageIntro()
	{
		yield return new WaitForSeconds (1f);
		

		
		SuccessImageAni.MoveOut (GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		
		SuccessImage.SetActive(true);

	}
	
	// Use this for initialization
	void Start ()
	{
		audio = this.GetComponent<AudioSource>();
		submitButton.isEnabled = false;
	}

	public void OnButtonSubmit()
	{
		// Position does not matter. Any nine cells in row one and any six in row two pass, because
		// only the two counts are compared.
		if(color_01 == 9 &&
		   color_02 == 6)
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
	
	IEnumerator CorrectSuccess()
	{
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_correct";
		SuccessImage.SetActive(true);
		yield return new WaitForSeconds (0.5f);
		SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = correctSound;
		audio.Play ();
		
		StartCoroutine(ExitSuccessImage());
	}
	
	IEnumerator ExitSuccessImage()
	{
		yield return new WaitForSeconds (3f);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}
	
	
	IEnumerator Incorrect()
	{
		SuccessImage.GetComponent<UISprite> ().spriteName = "activity_popup_sorry";
		SuccessImage.SetActive(true);
		yield return new WaitForSeconds (0.5f);
		SuccessImageAni.MoveIn(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
		audio.clip = wrongSound;
		audio.Play ();
		
		StartCoroutine(ExitFailImage());
	}
	
	IEnumerator ExitFailImage()
	{
		yield return new WaitForSeconds (3f);
		SuccessImageAni.MoveOut(GUIAnimSystemNGUI.eGUIMove.SelfAndChildren);
	}
	
	
	/// <summary>
	/// Reveal shows the pattern but zeroes both counters and leaves the cell buttons as they were.
	/// Clicking an uncolored cell afterward counts from zero, so submitting the revealed pattern
	/// fails.
	/// </summary>
	public void OnButtonReveal()
	{
		color_01_01.spriteName = "2003_color_01";
		color_01_02.spriteName = "2003_color_01";
		color_01_03.spriteName = "2003_color_01";
		color_01_04.spriteName = "2003_color_01";
		color_01_05.spriteName = "2003_color_01";
		color_01_06.spriteName = "2003_color_01";
		color_01_07.spriteName = "2003_color_01";
		color_01_08.spriteName = "2003_color_01";
		color_01_09.spriteName = "2003_color_01";
		// The tenth cell of row one stays uncolored, which matches the expected count of 9.
		color_01_10.spriteName = "2003_nocolor_01";

		color_02_01.spriteName = "2003_color_02";
		color_02_02.spriteName = "2003_color_02";
		color_02_03.spriteName = "2003_color_02";
		color_02_04.spriteName = "2003_color_02";
		color_02_05.spriteName = "2003_color_02";
		color_02_06.spriteName = "2003_color_02";
		// Cells 7 to 10 of row two stay uncolored, which matches the expected count of 6.
		color_02_07.spriteName = "2003_nocolor_02";
		color_02_08.spriteName = "2003_nocolor_02";
		color_02_09.spriteName = "2003_nocolor_02";
		color_02_10.spriteName = "2003_nocolor_02";


		submitButton.isEnabled = false;
		color_01 = 0;
		color_02 = 0;
	}
	
	public void OnButtonReset()
	{
		color_01_01.spriteName = "2003_nocolor_01";
		color_01_02.spriteName = "2003_nocolor_01";
		color_01_03.spriteName = "2003_nocolor_01";
		color_01_04.spriteName = "2003_nocolor_01";
		color_01_05.spriteName = "2003_nocolor_01";
		color_01_06.spriteName = "2003_nocolor_01";
		color_01_07.spriteName = "2003_nocolor_01";
		color_01_08.spriteName = "2003_nocolor_01";
		color_01_09.spriteName = "2003_nocolor_01";
		color_01_10.spriteName = "2003_nocolor_01";

		color_02_01.spriteName = "2003_nocolor_02";
		color_02_02.spriteName = "2003_nocolor_02";
		color_02_03.spriteName = "2003_nocolor_02";
		color_02_04.spriteName = "2003_nocolor_02";
		color_02_05.spriteName = "2003_nocolor_02";
		color_02_06.spriteName = "2003_nocolor_02";
		color_02_07.spriteName = "2003_nocolor_02";
		color_02_08.spriteName = "2003_nocolor_02";
		color_02_09.spriteName = "2003_nocolor_02";
		color_02_10.spriteName = "2003_nocolor_02";

		color_01 = 0;
		color_02 = 0;
		submitButton.isEnabled = false;

		// Turns back on every cell button that OnButtonColor_01 or OnButtonColor_02 switched off.
		button_01_01.enabled = true;
		button_01_02.enabled = true;
		button_01_03.enabled = true;
		button_01_04.enabled = true;
		button_01_05.enabled = true;
		button_01_06.enabled = true;
		button_01_07.enabled = true;
		button_01_08.enabled = true;
		button_01_09.enabled = true;
		button_01_10.enabled = true;

		button_02_01.enabled = true;
		button_02_02.enabled = true;
		button_02_03.enabled = true;
		button_02_04.enabled = true;
		button_02_05.enabled = true;
		button_02_06.enabled = true;
		button_02_07.enabled = true;
		button_02_08.enabled = true;
		button_02_09.enabled = true;
		button_02_10.enabled = true;
	}

	public void OnButtonSound1()
	{
		audio.clip = audioclip_01;
		audio.Play();
	}
	
	public void OnButtonSound2()
	{
		audio.clip = audioclip_02;
		audio.Play();
	}

	/// <summary>
	/// The go argument is the clicked cell's GameObject, which must carry both a UIButton and a
	/// UISprite. Submit becomes available after the first colored cell in either row, even with a
	/// count far from the target.
	/// </summary>
	public void OnButtonColor_01(GameObject go)
	{
		submitButton.isEnabled = true;
		color_01 += 1;
		// Switches off this cell's UIButton component until reset turns it on again.
		go.GetComponent<UIButton>().enabled = false;
		go.GetComponent<UISprite>().spriteName = "2003_color_01";
	}

	/// <summary>
	/// Works like OnButtonColor_01 but counts into row two and uses row two's colored sprite.
	/// </summary>
	public void OnButtonColor_02(GameObject go)
	{
		submitButton.isEnabled = true;
		color_02 += 1;
		go.GetComponent<UIButton>().enabled = false;
		go.GetComponent<UISprite>().spriteName = "2003_color_02";
	}
}
