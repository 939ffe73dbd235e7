/*
 * Connects page buttons to the shared EBookGameManager located by name in Start. Three buttons
 * play tracks 075 to 077 by joining Application.dataPath, cd_path and the file name. Four buttons
 * load Activity_2401 to Activity_2404 from Resources and create a new instance on every tap.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class page_24_script : MonoBehaviour {
	
	private GameObject GameManagerObj; 
	private EBookGameManager ebookGameManager; 
	
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager"); 
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>(); 
	}
	
	/// <summary>
	/// No playing flag is checked here, so each tap calls OnShowAudioPlayer with the built path.
	/// </summary>
	public void cd_audioplay1() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"075.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	public void cd_audioplay2() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"076.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	public void cd_audioplay3() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"077.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	public void OnShowActivityPlayer1(int UnitNum) {
		
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2401") as GameObject;
		// Activity_2401 is placed at z 0, and the other three activities on this page at z 100.
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 0), Quaternion.identity);
	}

	public void OnShowActivityPlayer2(int UnitNum) {
		
		// The Resources path must match the prefab's name under a Resources folder exactly, or the
		// load finds nothing.
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2402") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 100), Quaternion.identity);
	}

	public void OnShowActivityPlayer3(int UnitNum) {
		
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2403") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 100), Quaternion.identity);
	}
	public void OnShowActivityPlayer4(int UnitNum) {
		
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2404") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 100), Quaternion.identity);
	}
}
