/*
 * Routes this page's song (14), board game (7), one activity and three clips, 115 to 117. Each
 * goes through the EBookGameManager cached in Start, except the activity, which is a Resources
 * prefab.
 */
using UnityEngine;

public class page_36_script : MonoBehaviour {

	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;

	// Use this for initialization
	void Start () {
		
		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
		
	}

	public void OnShowSongPlayer() {
		
		// The song and board game numbers are fixed for this page and passed to the manager
		// unchanged.
		ebookGameManager.SongPlay (14);
		
	}

	public void OnShowBoardgame() {
		
		ebookGameManager.OnShowBoardGame (7);
		
	}

	public void OnShowActivityPlayer1(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3601") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;

	}



	public void cd_audioplay1() {		
		
		// The path is plain string concatenation, so cd_path must bring any separators.
		string strPath = Application.dataPath + ebookGameManager.cd_path + "115.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay2() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "116.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay3() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "117.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}





}
