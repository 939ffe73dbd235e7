/*
 * Page buttons that pass work to the shared EBookGameManager found in Start: one starts song 9,
 * three play tracks 072 to 074 from a path built from Application.dataPath and cd_path, and two
 * load activity prefabs from Resources and instantiate them. Unlike page 22, these audio buttons
 * check no AudioIsPlaying flag, so every tap calls OnShowAudioPlayer.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class page_23_script : MonoBehaviour {
	
	private GameObject GameManagerObj; 
	private EBookGameManager ebookGameManager; 
	
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager"); 
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>(); 
	}
	
	public void OnShowSongPlayer () {
		ebookGameManager.SongPlay(9);
	}
	
	public void OnShowActivityPlayer1(int UnitNum) {

		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2301") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 0), Quaternion.identity);
	}

	public void OnShowActivityPlayer2(int UnitNum) {
		
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2302") as GameObject;
		// Placed at z 100, while Activity_2301 uses z 0.
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 100), Quaternion.identity);
	}

	public void cd_audioplay1() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"072.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	public void cd_audioplay2() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"073.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	public void cd_audioplay3() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"074.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

}
