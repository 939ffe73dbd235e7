/*
 * Serves this page's three audio buttons (clips 095 to 097) and three activity buttons. Audio goes
 * to the EBookGameManager cached in Start, and activities are prefabs loaded from Resources and
 * copied into the scene.
 */
using UnityEngine;

public class page_30_script : MonoBehaviour {

	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	
	// Use this for initialization
	void Start () {
		
		// Any audio handler called before Start would find ebookGameManager still null.
		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
		
	}



	public void cd_audioplay1() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "095.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay2() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "096.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	public void cd_audioplay3() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "097.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}


	public void OnShowActivityPlayer1(int UnitNum) {


		// Resources.Load gives null if no asset has this path, and Instantiate then throws. The
		// copy is made at (0, -15, 0) with no rotation, while activity 3002 uses z 100.
		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3001") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;
		
	}
	
	public void OnShowActivityPlayer2(int UnitNum) {


		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3002") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;
		
	}

	public void OnShowActivityPlayer3(int UnitNum) {


		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3003") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;
		
	}



}
