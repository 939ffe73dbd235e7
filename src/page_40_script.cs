/*
 * Connects one page's buttons to the shared manager looked up in Start. Three audio buttons send
 * clips 129 to 131 to the manager's audio player with no play-in-progress gate. Three activity
 * buttons each load a prefab from Resources and instantiate a clone at a fixed point, and no clone
 * is kept.
 */
using UnityEngine;
using System.Runtime.InteropServices;      // for DllImport, unmanaged code
using System.Text;                         // for StringBuilder



public class page_40_script : MonoBehaviour {

    GameObject GameManagerObj;
    EBookGameManager ebookGameManager;


	// Use this for initialization
	void Start () {
        GameManagerObj = GameObject.Find ("EBookGameManager");
        ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
	}
	
    public void cd_audioplay1() {        
        // Application.dataPath, cd_path and the number join with no separator, so cd_path must
        // hold any slashes; this name ends in 129.mp3.
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "129" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay2() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "130" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay3() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "131" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }  

    public void OnShowActivityPlayer1(int UnitNum){
        // Resources.Load yields null for a missing path and Instantiate then throws. This clone
        // goes to z 0, while activities 2 and 3 go to z 100.
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_4001") as GameObject;
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 0.0f), Quaternion.identity);
    }
    public void OnShowActivityPlayer2(int UnitNum){
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_4002") as GameObject;
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 100.0f), Quaternion.identity);
    }  
    public void OnShowActivityPlayer3(int UnitNum){
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_4003") as GameObject;
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 100.0f), Quaternion.identity);
    }   
}
