using UnityEngine;

/// <summary>
/// The book's manager, on the scene object "EBookGameManager" that every page finds by name: turns
/// the pages and opens the audio player, the songs and the board games for them.
/// </summary>
public class EBookGameManager : MonoBehaviour {
	// Folders of the CD tracks and of the songs under Application.dataPath.
	public string cd_path;
	public string song_path;
	public GameObject preButtonSprite;
	// The scene object that carries the AudioPlayer; hidden until a track plays.
	public GameObject audioPlayer;

	/// <summary>
	/// The page shown. Pages are prefabs, so each copy finds this manager by name.
	/// </summary>
	public GameObject currentPage { get; private set; }
	// The "TouchX" object that a review page hides while its track plays.
	private GameObject touchX;

	// Use this for initialization
	void Start () {
		GotoPage(1);
	}

	public void GotoPage(int n)
	{
		GameObject pagePrefab = Resources.Load("Page/prefabs/page_" + n) as GameObject;
		GameObject page = Instantiate(pagePrefab, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
		Destroy(currentPage);
		currentPage = page;
	}

	public void OnShowAudioPlayer(string path)
	{
		audioPlayer.SetActive(true);
		audioPlayer.GetComponent<AudioPlayer>().Play(path);
	}

	/// <summary>
	/// Called by a review page just before it hides "TouchX": the object is kept here and shown
	/// again when the player closes.
	/// </summary>
	public void OnEnableTouch()
	{
		touchX = GameObject.Find("TouchX");
	}

	/// <summary>
	/// Called when the player closes: undoes what a review page did when it started the track.
	/// </summary>
	public void OnCloseAudioPlayer()
	{
		PlayerPrefs.SetString("AudioIsPlaying", "N");
		if (touchX != null)
		{
			touchX.SetActive(true);
		}
	}

	/// <summary>
	/// Song n is the file named by its number in three digits, e.g. "005.mp3" for song 5.
	/// </summary>
	public void SongPlay(int n)
	{
		OnShowAudioPlayer(Application.dataPath + song_path + n.ToString("000") + ".mp3");
	}

	public void OnShowBoardGame(int n)
	{
		GameObject boardGame = Resources.Load("BoardGame/prefabs/BoardGame_" + n) as GameObject;
		Instantiate(boardGame, new Vector3(0, 0, 0), Quaternion.identity);
	}
}
