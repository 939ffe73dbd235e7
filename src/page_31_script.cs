/*
 * Routes this page's song, board game, one activity and three audio buttons. The manager calls use
 * fixed arguments, song 12 and board game 6, and the clip names run from 098 to 100.
 */
using UnityEngine;


public class page_31_script : MonoBehaviour {

	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	

	// Use this for initialization
	void Start () {
		
		// Caches the manager that five of the six handlers use; the activity handler does not
		// touch it.
		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
		
	}


	public void OnShowSongPlayer() {
		
		ebookGameManager.SongPlay (12);
		
	}

	public void OnShowBoardgame() {
		
		ebookGameManager.OnShowBoardGame (6);
		
	}

	
	public void OnShowActivityPlayer1(int UnitNum) {
		
		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3101") as GameObject;
		// Each call instantiates another copy at (0, -15, 0), and this class keeps no reference to
		// it afterward.
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;
		
	}



	public void cd_audioplay1() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "098.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay2() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "099.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay3() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "100.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	

}
