/*
 * Connects this page's song button (song 13), two activity buttons and three clips, 106 to 108.
 * The song and clips go to the EBookGameManager found in Start, and the activities are prefabs
 * under Resources.
 */
using UnityEngine;

public class page_33_script : MonoBehaviour {	

	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	



	// Use this for initialization
	void Start () {

		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();

	}

	public void OnShowSongPlayer() {
		
		ebookGameManager.SongPlay (13);
		
	}


	public void OnShowActivityPlayer1(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3301") as GameObject;
		// The copy is placed at (0, -15, 0), the second activity at (0, -15, 100), and both have
		// no rotation.
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;

	}
	
	public void OnShowActivityPlayer2(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3302") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}

	public void cd_audioplay1() {		
		
		// cd_path sits between the data folder and the file name with nothing inserted, so it must
		// provide the separators.
		string strPath = Application.dataPath + ebookGameManager.cd_path + "106.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay2() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "107.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay3() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "108.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	


}
