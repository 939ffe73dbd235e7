/*
 * Finds the EBookGameManager component in Start and routes this page's song, board game and audio
 * buttons to it. One activity prefab is loaded from Resources and spawned without keeping a
 * reference.
 */
using UnityEngine;

public class page_21_script : MonoBehaviour {
	private GameObject GameManagerObj;
	private EBookGameManager ebookGameManager;
	// Use this for initialization
	void Start () {
		GameManagerObj = GameObject.Find("EBookGameManager");
		ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();
	}

	public void OnShowSongPlayer()
	{
		// Song 8 and board game 4 are plain numbers that the manager interprets.
		ebookGameManager.SongPlay(8);
	}

	public void OnShowBoardgame()
    {
        ebookGameManager.OnShowBoardGame(4);
    }

	public void OnShowActivityPlayer1(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_2101") as GameObject;
		// The spawned instance is not stored, so this page cannot destroy it.
		Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity);
	}
	
	public void cd_audioplay1()
	{
		// Clips 064 to 066 are built from dataPath, cd_path and the file name.
		string path = Application.dataPath + ebookGameManager.cd_path + "064.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay2()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "065.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay3()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "066.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
}
