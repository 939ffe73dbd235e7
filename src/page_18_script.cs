/*
 * Gets the shared EBookGameManager in Start and sends this page's song and audio buttons to it.
 * The two activity handlers load prefabs from Resources and spawn them, keeping the newest
 * instance so that OnQuitActivityPlayer can destroy it.
 */
using UnityEngine;

public class page_18_script : MonoBehaviour {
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
		// Song number 7 is passed to the manager, which decides what the number selects.
		ebookGameManager.SongPlay(7);
	}

    public void OnShowActivityPlayer1(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1801") as GameObject;
        // Activity_1801 spawns at z 0 and Activity_1802 at z 100.
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
	}

	public void OnShowActivityPlayer2(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1802") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
	}

	public void OnQuitActivityPlayer()
	{
		Destroy(ActivityPlayer);
	}
	public void cd_audioplay1()
	{
		// The handlers for clips 055 to 057 each join dataPath, cd_path and the file name.
		string path = Application.dataPath + ebookGameManager.cd_path + "055.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay2()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "056.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay3()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "057.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
}
