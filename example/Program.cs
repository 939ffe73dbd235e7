using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The start: builds the main scene, runs frames as the Unity player would, and taps what a learner
/// taps: ButtonPage1 on the contents page, page 3's first track, then the player's close button.
/// After each step it prints what the book shows.
/// </summary>
static class Program
{
	static EBookGameManager manager;

	static int Main()
	{
		// Data/ holds a blank placeholder for each track played here; the book's audio is not in the repository.
		manager = MainScene.Build(Path.Combine(AppContext.BaseDirectory, "Data"));
		MainScene.StorePage<page_1_script>(1, "ButtonPage1");
		MainScene.StorePage<page_3_script>(3);

		EngineHost.RunFrame(0.1f);
		Show("The book starts");

		manager.currentPage.GetComponent<page_1_script>().GotoPage(GameObject.Find("ButtonPage1"));
		EngineHost.RunFrame(0.1f);
		Show("Tap ButtonPage1");

		manager.currentPage.GetComponent<page_3_script>().cd_audioplay1();
		EngineHost.RunFrame(0.1f);
		Show("Tap the first track");

		manager.audioPlayer.GetComponent<AudioPlayer>().OnButtonClose();
		EngineHost.RunFrame(0.1f);
		Show("Close the player");
		return 0;
	}

	static void Show(string step)
	{
		AudioSource audio = manager.audioPlayer.GetComponent<AudioSource>();
		string clip = audio.clip == null ? "none" : audio.clip.name + (audio.isPlaying ? ", playing" : ", stopped");
		Console.WriteLine(step.PadRight(20) + " page: " + manager.currentPage.name + ", player shown: " + manager.audioPlayer.activeSelf + ", clip: " + clip);
	}
}
