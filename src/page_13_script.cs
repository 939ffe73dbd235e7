/*
 * Finds the object named EBookGameManager in Start and keeps its component, and every later
 * handler calls through it, so none may run before Start. Button handlers hand song and audio
 * requests to that manager, or spawn activity prefabs loaded from Resources and destroy the latest
 * one.
 */
using UnityEngine;

public class page_13_script : MonoBehaviour {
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
	
	public void OnShowSongPlayer()
	{
		ebookGameManager.SongPlay(5);
	}

    public void OnShowActivityPlayer1(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1301") as GameObject;
        // Only the most recent instance is kept in ActivityPlayer, and that one is what
        // OnQuitActivityPlayer destroys.
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
	}

	public void OnShowActivityPlayer2(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1302") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
	}
	
	public void OnQuitActivityPlayer()
	{
		Destroy(ActivityPlayer);
	}

	public void cd_audioplay1()
	{
		// The clip path is Application.dataPath, then the manager's cd_path, then the file name,
		// joined with no separator added here.
		string path = Application.dataPath + ebookGameManager.cd_path + "040.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay2()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "041.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
}
