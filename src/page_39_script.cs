/*
 * Wires one page's buttons to the shared manager looked up by name in Start. Three audio buttons
 * send clips 126 to 128 to the manager's audio player with no play-in-progress gate. Three
 * activity buttons each load a prefab from Resources and instantiate a clone at a fixed position.
 * Every audio handler depends on Start having found the manager.
 */
using UnityEngine;
using System.Runtime.InteropServices;      // for DllImport, unmanaged code
using System.Text;                         // for StringBuilder


public class page_39_script : MonoBehaviour {

    GameObject GameManagerObj;
    EBookGameManager ebookGameManager;  


    // Use this for initialization
    void Start () {
        GameManagerObj = GameObject.Find ("EBookGameManager");
        ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
    }
    
    public void cd_audioplay1() {        
        // Application.dataPath, cd_path and the number are joined with no separator, so cd_path
        // must supply any slashes; this name ends in 126.mp3.
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "126" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay2() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "127" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay3() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "128" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    } 

    public void OnShowActivityPlayer1(int UnitNum){
        // Resources.Load returns null for a missing path, and Instantiate then throws. The first
        // activity is placed at z 100 and the other two at z 0, and no clone is kept for later
        // removal.
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_3901") as GameObject;
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 100.0f), Quaternion.identity);
    }
    public void OnShowActivityPlayer2(int UnitNum){
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_3902") as GameObject;
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 0.0f), Quaternion.identity);
    }  
    public void OnShowActivityPlayer3(int UnitNum){
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_3903") as GameObject;
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 0.0f), Quaternion.identity);
    }    
}
