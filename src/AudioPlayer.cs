using UnityEngine;
using System.Collections;
using System.IO;

/// <summary>
/// The player that the manager shows for a CD track or a song: loads the file with WWW and plays it
/// on its AudioSource. A file that can't be read plays nothing.
/// </summary>
public class AudioPlayer : MonoBehaviour {
	private AudioSource audio;

	public void Play(string path)
	{
		audio = GetComponent<AudioSource>();
		audio.Stop();
		StartCoroutine(LoadAndPlay(path));
	}

	IEnumerator LoadAndPlay(string path)
	{
		WWW www = new WWW("file://" + path);
		yield return www;
		if (string.IsNullOrEmpty(www.error))
		{
			AudioClip clip = www.GetAudioClip(false, false);
			clip.name = Path.GetFileName(path);
			audio.clip = clip;
			audio.Play();
		}
	}

	// close button
	public void OnButtonClose()
	{
		audio.Stop();
		gameObject.SetActive(false);
		GameObject.Find("EBookGameManager").GetComponent<EBookGameManager>().OnCloseAudioPlayer();
	}
}
