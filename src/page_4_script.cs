/*
 * Spawns activity prefabs from Resources and opens audio clips through EBookGameManager. Each show
 * handler writes the unit number to PlayerPrefs "Unit" and then instantiates its prefab, keeping
 * the new instance so OnQuitActivityPlayer can destroy it. Start must run before the audio
 * handlers, since they use the manager it looks up.
 */
using UnityEngine;

public class page_4_script : MonoBehaviour
{
    private GameObject GameManagerObj;//EBookGameManager gameobj
    private EBookGameManager ebookGameManager;//EBookGameManager script
 
    /// <summary>
    /// Holds only the most recently spawned instance, and OnQuitActivityPlayer destroys just that
    /// one.
    /// </summary>
    private GameObject ActivityPlayer;

    // Use this for initialization
    void Start()
    {
        GameManagerObj = GameObject.Find("EBookGameManager");//get eBookGmaeManager give obj
        ebookGameManager = GameManagerObj.GetComponent<EBookGameManager>();//set script

        

    }
	
    // Update is called once per frame
    void Update()
    {

    }

    public void OnShowActivityPlayer1(int UnitNum)
    {
        // "Unit" is written before the prefab is created; nothing in this class reads it back.
        PlayerPrefs.SetInt("Unit", UnitNum);
        GameObject gameObjectToSpawn = Resources.Load("Activity/prefabs/Activity_0401") as GameObject;
        ActivityPlayer = Instantiate(gameObjectToSpawn, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
    }

    public void OnShowActivityPlayer2(int UnitNum)
    {
        PlayerPrefs.SetInt("Unit", UnitNum);
        GameObject gameObjectToSpawn = Resources.Load("Activity/prefabs/Activity_0402") as GameObject;
        ActivityPlayer = Instantiate(gameObjectToSpawn, new Vector3(0, -15, 100), Quaternion.identity) as GameObject;
    }

    public void OnShowActivityPlayer3(int UnitNum)
    {
        PlayerPrefs.SetInt("Unit", UnitNum);
        GameObject gameObjectToSpawn = Resources.Load("Activity/prefabs/Activity_0403") as GameObject;
        // The third and fourth prefabs are placed at z 0, while the first two use z 100.
        ActivityPlayer = Instantiate(gameObjectToSpawn, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
    }
    public void OnShowActivityPlayer4(int UnitNum)
    {
        PlayerPrefs.SetInt("Unit", UnitNum);
        GameObject gameObjectToSpawn = Resources.Load("Activity/prefabs/0404_Activity") as GameObject;
        ActivityPlayer = Instantiate(gameObjectToSpawn, new Vector3(0, -15, 0), Quaternion.identity) as GameObject;
    }

    /// <summary>
    /// Destroys whatever ActivityPlayer currently holds.
    /// </summary>
    public void OnQuitActivityPlayer()
    {
        GameObject.Destroy(ActivityPlayer);


    }

    /// <summary>
    /// Unlike the other page's handlers, these check no lock, so each call opens the player
    /// directly.
    /// </summary>
    public void cd_audioplay1()
    {
        string path = Application.dataPath + ebookGameManager.cd_path + "009.mp3";
        ebookGameManager.OnShowAudioPlayer(path);
    }

    public void cd_audioplay2()
    {
        string path = Application.dataPath + ebookGameManager.cd_path + "010.mp3";
        ebookGameManager.OnShowAudioPlayer(path);

    }
    public void cd_audioplay3()
    {
        string path = Application.dataPath + ebookGameManager.cd_path + "011.mp3";
        ebookGameManager.OnShowAudioPlayer(path);
    }
 

}
