/*
 * Looks up the shared EBookGameManager in Start and forwards this page's song, board game and
 * audio buttons to it. It also spawns one activity prefab from Resources and keeps it so the quit
 * handler can destroy it.
 */
using UnityEngine;

public class page_16_script : MonoBehaviour {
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
		// The song and board game choices are plain integers, and the manager decides what each
		// number selects.
		ebookGameManager.SongPlay(6);
	}

    public void OnShowBoardgame()
    {
        ebookGameManager.OnShowBoardGame(3);
    }

    public void OnShowActivityPlayer1(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1601") as GameObject;
        // The instance is kept in ActivityPlayer for OnQuitActivityPlayer.
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
	}

	public void OnQuitActivityPlayer()
	{
		Destroy(ActivityPlayer);
	}
	public void cd_audioplay1()
	{
		// Clips 048 to 050 are this page's; each path is dataPath, cd_path and the file name.
		string path = Application.dataPath + ebookGameManager.cd_path + "048.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay2()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "049.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay3()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "050.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
}
