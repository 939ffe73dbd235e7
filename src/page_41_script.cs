/*
 * Handles one page through the shared manager found by name in Start. It plays song 16, opens
 * board game 8, instantiates one activity prefab from Resources at a fixed point, and sends clips
 * 132 to 134 to the manager's audio player without a play-in-progress gate.
 */
using UnityEngine;
using System.Runtime.InteropServices;      // for DllImport, unmanaged code
using System.Text;                         // for StringBuilder



public class page_41_script : MonoBehaviour {

    GameObject GameManagerObj;
    EBookGameManager ebookGameManager;

    // Use this for initialization
    void Start () {
        GameManagerObj = GameObject.Find ("EBookGameManager");
        ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
    }
    
    public void OnShowSongPlayer() {
        ebookGameManager.SongPlay (16);
    }

    public void OnShowBoardgame() {
        // Only the fixed index 8 is passed, so this page always opens the same board game.
        ebookGameManager.OnShowBoardGame (8);
    }

    public void OnShowActivityPlayer1(int UnitNum){
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_4101") as GameObject;
        // A missing prefab makes Resources.Load return null, and Instantiate then throws. The
        // clone is not stored here.
        Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 0.0f), Quaternion.identity);
    }

    public void cd_audioplay1() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "132" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay2() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "133" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay3() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "134" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }  
}
