/*
 * Lets this page's buttons play three narration clips and open four activities. Each call goes
 * either through the EBookGameManager cached in Start or through Resources.Load plus Instantiate.
 */
using UnityEngine;

public class page_29_script : MonoBehaviour {

	
	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;

	// Use this for initialization
	void Start () {

		// Start must find the manager before any audio button runs, or those handlers hit a null
		// reference.
		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();

	}

	
	public void cd_audioplay1() {		
		
		// The path is the data folder, then cd_path, then "092.mp3", joined as plain strings, so
		// any separators the path needs must come from cd_path itself.
		string strPath = Application.dataPath + ebookGameManager.cd_path + "092.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}


	public void cd_audioplay2() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "093.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}

	public void cd_audioplay3() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "094.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	

	public void OnShowActivityPlayer1(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_2901") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}
	
	public void OnShowActivityPlayer2(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_2902") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}

	public void OnShowActivityPlayer3(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_2903") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}

	public void OnShowActivityPlayer4(int UnitNum) {

		// This prefab is named "2904_Activity", not in the Activity_ pattern used above, and
		// Resources.Load needs the exact name. The copy goes to z 0 instead of 100.
		GameObject ActImageObject = Resources.Load ("Activity/prefabs/2904_Activity") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;

	}


	

}
