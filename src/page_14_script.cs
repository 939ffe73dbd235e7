/*
 * Looks up the EBookGameManager component once in Start and routes this page's buttons through it.
 * Each of the four activity handlers loads its own prefab from Resources and spawns it. The last
 * spawned instance is kept so the quit handler can remove it. The three audio handlers build fixed
 * clip paths and give them to the manager's audio player.
 */
using UnityEngine;

public class page_14_script : MonoBehaviour {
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
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1401") as GameObject;
        // Activity_1401 spawns at z 100 while the other three on this page spawn at z 0, all at y
        // -15 and with no rotation.
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
	}

	public void OnShowActivityPlayer2(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1402") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
	}

	public void OnShowActivityPlayer3(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1403") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
	}

    public void OnShowActivityPlayer4(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1404") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
	}
	
	public void OnQuitActivityPlayer()
	{
		// Destroys only the object from the latest OnShowActivityPlayer call, and Unity removes it
		// after the current frame's update rather than at once.
		Destroy(ActivityPlayer);
	}

	public void cd_audioplay1()
	{
		// Clips 042 to 044 belong to this page, and each handler joins the data folder, cd_path
		// and its own file name.
		string path = Application.dataPath + ebookGameManager.cd_path + "042.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay2()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "043.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay3()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "044.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
}
