/*
 * Wires this page's buttons to the shared EBookGameManager. Start looks the manager up once, and
 * the song and audio handlers pass it song 11 or a built mp3 path. The activity handlers load a
 * prefab from Resources and spawn a copy of it.
 */
using UnityEngine;

public class page_28_script : MonoBehaviour {


	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;


	// Use this for initialization
	void Start () {

		// GameObject.Find sees only active objects and returns null when nothing matches, so
		// GetComponent would then throw; every manager call below needs Start to have run first.
		GameManagerObj = GameObject.Find ("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();

	}
	
	public void OnShowSongPlayer() {
		
		ebookGameManager.SongPlay (11);
		
	}
	
	public void OnShowActivityPlayer1(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_2801") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;

	}
	
	public void OnShowActivityPlayer2(int UnitNum) {

		GameObject ActImageObject = Resources.Load ("Activity/prefabs/Activity_2802") as GameObject;
		GameObject ActImage = Instantiate (ActImageObject, new Vector3 (0, -15, 100), Quaternion.identity) as GameObject;

	}

	public void cd_audioplay1() {		
		
		// The file name is appended with no separator, so any slash before it must come from
		// cd_path.
		string strPath = Application.dataPath + ebookGameManager.cd_path + "089.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}

	
	public void cd_audioplay2() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "090.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	
	
	public void cd_audioplay3() {		
		
		string strPath = Application.dataPath + ebookGameManager.cd_path + "091.mp3";
		ebookGameManager.OnShowAudioPlayer (strPath);		
		
	}
	



}
