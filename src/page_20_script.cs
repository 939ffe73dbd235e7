/*
 * Fetches the EBookGameManager component in Start, and the three audio handlers pass fixed clip
 * paths from cd_path to it. The four activity handlers load prefabs from Resources and spawn them,
 * but they keep no reference to the result, so no method here removes them. Only Start and the
 * audio handlers use the manager.
 */
using UnityEngine;

public class page_20_script : MonoBehaviour {
	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();
	}
	
	public void cd_audioplay1()
	{
		// Clips 061 to 063 belong to this page; each path is dataPath, cd_path and the file name.
		string path = Application.dataPath + ebookGameManager.cd_path + "061.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay2()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "062.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay3()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "063.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void OnShowActivityPlayer1(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_2001") as GameObject;
		// The instance returned by Instantiate is not kept, so removing it falls to the spawned
		// object or to other code.
		Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity);
	}
	
	public void OnShowActivityPlayer2(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_2002") as GameObject;
		// Activity_2001 spawns at z 0, while 2002 to 2004 spawn at z 100.
		Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity);
	}

	public void OnShowActivityPlayer3(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_2003") as GameObject;
		Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity);
    }

	public void OnShowActivityPlayer4(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_2004") as GameObject;
		Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity);
    }
}
