/*
 * Page buttons forwarding to the shared EBookGameManager found in Start: song 10, board game 5,
 * the Activity_2601 prefab placed at (0, -15, 0), and tracks 081 to 083 built from
 * Application.dataPath plus cd_path.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class page_26_script : MonoBehaviour {
	
	private GameObject GameManagerObj; 
	private EBookGameManager ebookGameManager; 
	
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager"); 
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>(); 
	}
	
	public void OnShowSongPlayer () {
		ebookGameManager.SongPlay(10);
	}

	public void OnShowActivityPlayer1(int UnitNum) {
		
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2601") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 0), Quaternion.identity);
	}

	public void OnShowBoardgame ()
	{	
		// Passes 5 straight through; this script keeps no board game state of its own.
		ebookGameManager.OnShowBoardGame(5);
	}

	public void cd_audioplay1() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"081.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	public void cd_audioplay2() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"082.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}
	
	public void cd_audioplay3() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"083.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

}
