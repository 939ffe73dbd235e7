/*
 * Fetches the shared EBookGameManager component in Start, which the audio handlers need. The
 * handlers then either spawn one of three activity prefabs loaded from Resources or pass a fixed
 * clip path to the manager's audio player. The latest spawned activity is held in a field so that
 * OnQuitActivityPlayer can destroy it.
 */
using UnityEngine;

public class page_15_script : MonoBehaviour {
	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
    private GameObject ActivityPlayer;
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnShowActivityPlayer1(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1501") as GameObject;
        // Activity_1501 spawns at z 0, while 1502 and 1503 spawn at z 100.
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
	}

	public void OnShowActivityPlayer2(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1502") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
	}

	public void OnShowActivityPlayer3(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1503") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
	}

	public void OnQuitActivityPlayer()
	{
		// Only the instance from the latest show call is destroyed.
		Destroy(ActivityPlayer);
	}
	public void cd_audioplay1()
	{
		// For example, with cd_path "/cd/" the path becomes dataPath followed by "/cd/045.mp3".
		string path = Application.dataPath + ebookGameManager.cd_path + "045.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay2()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "046.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay3()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "047.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
}
