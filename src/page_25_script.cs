/*
 * Wires page buttons to the shared EBookGameManager located by name in Start. Three buttons play
 * tracks 078 to 080 from Application.dataPath joined with cd_path. Four buttons instantiate
 * activity prefabs loaded from Resources, each at (0, -15, 0) except Activity_2502, which uses z
 * 100.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class page_25_script : MonoBehaviour {
	
	private GameObject GameManagerObj; 
	private EBookGameManager ebookGameManager; 
	
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager"); 
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>(); 
	}
	
	/// <summary>
	/// There is no AudioIsPlaying gate on this page, so each tap hands a freshly built path to
	/// OnShowAudioPlayer.
	/// </summary>
	public void cd_audioplay1() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"078.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	public void cd_audioplay2() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"079.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	public void cd_audioplay3() {
		string tgtFileName = Application.dataPath+ebookGameManager.cd_path+"080.mp3";
		
		ebookGameManager.OnShowAudioPlayer(tgtFileName);
	}

	
	public void OnShowActivityPlayer1(int UnitNum) {
		
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2501") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 0), Quaternion.identity);
	}
	
	public void OnShowActivityPlayer2(int UnitNum) {
		
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2502") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 100), Quaternion.identity);
	}

	public void OnShowActivityPlayer3(int UnitNum) {
		
		GameObject prefab0 = Resources.Load("Activity/prefabs/Activity_2503") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 0), Quaternion.identity);
	}

	public void OnShowActivityPlayer4(int UnitNum) {
		
		// This resource name puts the number before the word Activity, unlike the other three, so
		// Resources.Load needs exactly this path.
		GameObject prefab0 = Resources.Load("Activity/prefabs/2504_Activity") as GameObject;
		GameObject go0 = (GameObject)Instantiate(prefab0, new Vector3(0, -15, 0), Quaternion.identity);
	}
}
