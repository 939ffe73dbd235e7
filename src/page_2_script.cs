/*
 * Plays this page's narration clips 003 to 005 by building each file path and handing it to the
 * EBookGameManager found in Start.
 */
using UnityEngine;

public class page_2_script : MonoBehaviour {
	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	
	// Use this for initialization
	void Start () {
		
		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	public void cd_audioplay_01() {
		
		
		// dataPath, cd_path and the file name are joined with no separator added, so cd_path
		// supplies any slashes.
		string strPath = Application.dataPath + ebookGameManager.cd_path + "003.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);
		
		
	}

	public void cd_audioplay_02() {
		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "004.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);
		
		
	}

	public void cd_audioplay_03() {
		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "005.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);
		
		
	}




}
