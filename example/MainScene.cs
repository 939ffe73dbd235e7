using UnityEngine;

/// <summary>
/// The book's main scene, built by hand as Unity would load it: the "EBookGameManager" object with
/// its audio player, and the page prefabs that the manager loads with Resources.Load. The book's
/// scenes and prefabs are not in the repository.
/// </summary>
public static class MainScene
{
	/// <summary>A new scene; Application.dataPath is dataPath.</summary>
	public static EBookGameManager Build(string dataPath)
	{
		EngineHost.Reset(dataPath);
		var preButton = new GameObject("preButtonSprite");
		preButton.SetActive(false);
		var player = new GameObject("AudioPlayer");
		player.SetActive(false);
		player.AddComponent<AudioSource>();
		player.AddComponent<AudioPlayer>();

		EBookGameManager manager = new GameObject("EBookGameManager").AddComponent<EBookGameManager>();
		manager.cd_path = "/CD/";
		manager.song_path = "/Song/";
		manager.preButtonSprite = preButton;
		manager.audioPlayer = player;
		return manager;
	}

	/// <summary>Stores the prefab of page n, with its script and the buttons that the script reads.</summary>
	public static T StorePage<T>(int n, params string[] buttons) where T : MonoBehaviour, new()
	{
		var page = new GameObject("page_" + n);
		EngineHost.Store("Page/prefabs/page_" + n, page);
		foreach (string button in buttons)
		{
			new GameObject(button).transform.parent = page.transform;
		}
		return page.AddComponent<T>();
	}
}
