/*
 * Runs one page through the shared manager found in Start: a song button plays song 1, and three
 * audio buttons send clips 006 to 008 to the manager's player. Two activity buttons load a prefab
 * from Resources and instantiate it, and this class keeps the clone so a quit button can destroy
 * it.
 */
using UnityEngine;
using System.Runtime.InteropServices;      // for DllImport, unmanaged code
using System.Text;                         // for StringBuilder


public class page_3_script : MonoBehaviour {

    GameObject GameManagerObj;
    EBookGameManager ebookGameManager;
    /// <summary>
    /// Holds only the most recently opened activity clone. If a second activity opens before
    /// quitting, this reference is replaced, and OnQuitActivityPlayer then destroys only the newer
    /// clone.
    /// </summary>
    private GameObject ActivityPlayer;  

    // Use this for initialization
    void Start () {
        GameManagerObj = GameObject.Find ("EBookGameManager");
        ebookGameManager = GameManagerObj.GetComponent<EBookGameManager> ();
    }

    void Update () {
    }
    
    public void OnShowSongPlayer() {
        ebookGameManager.SongPlay (1);
    }
    public void OnShowActivityPlayer1(int UnitNum){
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_0301") as GameObject;
        // The local variable hides the field, so this. is what stores the clone in the field.
        // Without it, the field would stay empty and quitting would remove nothing.
        this.ActivityPlayer = Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 100.0f), Quaternion.identity) as GameObject;
    }

    public void OnShowActivityPlayer2(int UnitNum){
        GameObject ActivityPlayer = Resources.Load ("Activity/prefabs/Activity_0302") as GameObject;
        this.ActivityPlayer = Instantiate (ActivityPlayer, new Vector3 (0.0f, -15.0f, 100.0f), Quaternion.identity) as GameObject;
    }

    public void OnQuitActivityPlayer(){
        // Destroys whatever clone the field last received from either activity method.
        Destroy (ActivityPlayer);
    }

    public void cd_audioplay1() {        
        // The clip number is a string literal, so its leading zeros stay and the name ends in
        // 006.mp3. It is appended directly after cd_path.
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "006" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay2() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "007" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    

    public void cd_audioplay3() {        
        string PlayfileName_Cur = Application.dataPath + ebookGameManager.cd_path + "008" + ".mp3";       
        ebookGameManager.OnShowAudioPlayer (PlayfileName_Cur);
    }    
}
