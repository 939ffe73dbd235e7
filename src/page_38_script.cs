/*
 * Handles one page's buttons through the shared manager found in Start: a song button plays song
 * 15, and three audio buttons pass fixed mp3 paths to the manager's player. Two activity buttons
 * load a prefab from Resources and place a clone at a fixed point. These audio handlers have no
 * play-in-progress gate.
 */
using UnityEngine;
using System.Runtime.InteropServices;      // for DllImport, unmanaged code
using System.Text;                         // for StringBuilder


public class page_38_script : MonoBehaviour {

    GameObject GameManagerObj;
    EBookGameManager ebookGameManager;
    
    // Use this for initialization
    void Start () {
        GameManagerObj = GameObject.Find ("EBookGameManager");
        ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
    }
    
    public void OnShowSongPlayer() {
        ebookGameManager.SongPlay (15);
    }

    public void OnShowActivityPlayer1(int UnitNum){
        // Resources.Load gives null when nothing is at this path, and Instantiate then throws. The
        // returned clone is not stored, so this class keeps no handle to it.
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_3801") as GameObject;
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 0.0f), Quaternion.identity);
    }
    public void OnShowActivityPlayer2(int UnitNum){
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_3802") as GameObject;
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 100.0f), Quaternion.identity);
    }   

    public void cd_audioplay1() {        
        // The number follows cd_path directly, so the name ends in 123.mp3, and the next two
        // handlers use 124 and 125.
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "123" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay2() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "124" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay3() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "125" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }   
}
