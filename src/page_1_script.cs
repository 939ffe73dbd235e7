/*
 * Handles the contents page: one button plays an audio clip, and the other buttons jump to fixed
 * pages through the shared EBookGameManager found in Start.
 */
using UnityEngine;
using System.Collections.Generic;

public class page_1_script : MonoBehaviour {
	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
    private static Dictionary<string,int> ob;
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void cd_audioplay_01()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "002.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void GotoPage(GameObject go)
	{
		// The manager's preButtonSprite is switched on before the switch, so a button whose name
		// matches no case still shows it.
		ebookGameManager.preButtonSprite.SetActive(true);
		switch(go.name)
		{
		    // Targets step by five: ButtonPage n goes to page 3 + 5 × (n − 1), so ButtonPage3
		    // leads to page 13 and ButtonPage8 to page 38.
		    case "ButtonPage1":
				ebookGameManager.GotoPage(3);
				break;
			case "ButtonPage2":
				ebookGameManager.GotoPage(8);
				break;
			case "ButtonPage3":
				ebookGameManager.GotoPage(13);
				break;
			case "ButtonPage4":
				ebookGameManager.GotoPage(18);
				break;
			case "ButtonPage5":
				ebookGameManager.GotoPage(23);
				break;
			case "ButtonPage6":
				ebookGameManager.GotoPage(28);
				break;
			case "ButtonPage7":
				ebookGameManager.GotoPage(33);
				break;
			case "ButtonPage8":
				ebookGameManager.GotoPage(38);
				break;
		}
	}
}
