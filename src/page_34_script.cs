/*
 * Handles this page's three narration buttons, clips 109 to 111, through the EBookGameManager
 * cached in Start. Its three activity buttons load Activity_3401 to 3403 from Resources and
 * instantiate them.
 */
using UnityEngine;

public class page_34_script : MonoBehaviour {

	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	
	// Use this for initialization
	void Start () {
		
		// If no active object named EBookGameManager exists, Find returns null and this line
		// throws, leaving every audio handler without a manager.
		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
		
	}








	public void cd_audioplay1() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "109.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay2() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "110.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}


	public void cd_audioplay3() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "111.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}




	public void OnShowActivityPlayer1(int UnitNum) {

		// Resources.Load returns null for a missing path, so a renamed prefab makes Instantiate
		// throw when the button is pressed.
		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3401") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;

	}
	
	public void OnShowActivityPlayer2(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3402") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}

	public void OnShowActivityPlayer3(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3403") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;

	}


}
