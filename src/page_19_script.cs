/*
 * Holds the EBookGameManager component found in Start and uses it for this page's three audio
 * buttons. Three activity handlers load their prefabs from Resources and spawn them at y -15, each
 * replacing the stored reference. OnQuitActivityPlayer destroys only the instance that the latest
 * call stored.
 */
using UnityEngine;

public class page_19_script : MonoBehaviour {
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
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1901") as GameObject;
        // Activity_1901 spawns at z 100, while 1902 and 1903 spawn at z 0.
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
	}

    public void OnShowActivityPlayer2(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1902") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
	}

	public void OnShowActivityPlayer3(int UnitNum)
	{
		GameObject ActivityPrefab = Resources.Load("Activity/prefabs/Activity_1903") as GameObject;
        ActivityPlayer = Instantiate(ActivityPrefab, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
	}

	
	public void OnQuitActivityPlayer()
	{
		// Instances spawned before the latest call are no longer referenced here.
		Destroy(ActivityPlayer);
	}
	public void cd_audioplay1()
	{
		// Clips 058 to 060 belong to this page; for example, cd_audioplay2 asks for dataPath plus
		// cd_path plus "059.mp3".
		string path = Application.dataPath + ebookGameManager.cd_path + "058.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay2()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "059.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
	public void cd_audioplay3()
	{
		string path = Application.dataPath + ebookGameManager.cd_path + "060.mp3";
		ebookGameManager.OnShowAudioPlayer(path);
	}
}
