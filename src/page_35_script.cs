/*
 * Binds this page's narration buttons (clips 112 to 114) to the EBookGameManager found in Start,
 * and its four activity buttons to prefabs loaded from Resources. Handlers two and three load the
 * separately named Activity_3502_01 and Activity_3502_02, and the fourth loads Activity_3503.
 */
using UnityEngine;

public class page_35_script : MonoBehaviour {

	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	
	// Use this for initialization
	void Start () {
		
		// Start must run before any audio handler; until then ebookGameManager is null.
		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
		
	}







	public void cd_audioplay1() {		
		
		// No separator is added between the three parts, so cd_path must carry them.
		string strPath = Application.dataPath + ebookGameManager.cd_path + "112.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay2() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "113.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay3() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "114.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	

	public void OnShowActivityPlayer1(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3501") as GameObject;
		// Each press spawns a new copy at (0, -15, 0); the other three activities on this page use
		// z 100.
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;

	}

	public void OnShowActivityPlayer2(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3502_01") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}

	public void OnShowActivityPlayer3(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3502_02") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}

	public void OnShowActivityPlayer4(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_3503") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}


}
