/*
 * Each test opens a page through the manager in a fresh scene, calls the page's button handlers
 * directly, runs a frame and then checks the scene, the manager's shared audio player and
 * PlayerPrefs. Tracks and songs are empty files under the test's own data folder, and activities
 * and board games are prefabs stored beforehand. The review tests build choice objects under the
 * open page and read back the letters the page writes into their labels.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The manager's pages: the contents page, tracks, songs, activities, board games.</summary>
public class PageTests : BookTest
{
	/// <summary>
	/// The clip is named after the file it was loaded from, which is what the tests compare.
	/// </summary>
	AudioSource PlayerAudio => manager.audioPlayer.GetComponent<AudioSource>();

	void AssertPlaying(string file)
	{
		Assert.True(manager.audioPlayer.activeSelf);
		Assert.Equal(file, PlayerAudio.clip.name);
		Assert.True(PlayerAudio.isPlaying);
	}

	[Fact]
	public void ContentsButtonShowsItsUnitPageAndThePreviousPageButton()
	{
		MainScene.StorePage<page_18_script>(18);

		// The contents page is given the tapped button object: its fourth button leads to page 18,
		// which replaces the contents page.
		manager.currentPage.GetComponent<page_1_script>().GotoPage(GameObject.Find("ButtonPage4"));
		Frame();

		Assert.Equal("page_18(Clone)", manager.currentPage.name);
		Assert.True(manager.preButtonSprite.activeSelf);
		Assert.Null(GameObject.Find("page_1(Clone)"));
	}

	[Fact]
	public void TrackButtonPlaysItsFileFromTheCdFolder()
	{
		// Only files present under the data folder are found; an empty file is enough for the clip
		// to take its name.
		Track("/CD/048.mp3");

		OpenPage<page_16_script>(16).cd_audioplay1();
		Frame();

		AssertPlaying("048.mp3");
	}

	[Fact]
	public void MissingTrackStopsThePlayerAndPlaysNothing()
	{
		Track("/CD/048.mp3");
		var page = OpenPage<page_16_script>(16);
		page.cd_audioplay1();
		Frame();

		// The second track's file was never created, so the player stays open with the old clip,
		// stopped.
		page.cd_audioplay2();
		Frame();

		Assert.True(manager.audioPlayer.activeSelf);
		Assert.Equal("048.mp3", PlayerAudio.clip.name);
		Assert.False(PlayerAudio.isPlaying);
	}

	[Fact]
	public void ReviewTrackWaitsForThePlayerToCloseAndHidesTouchXWhileItPlays()
	{
		var touch = new GameObject("TouchX");
		Track("/CD/067.mp3");
		Track("/CD/068.mp3");
		var page = OpenPage<page_22_script>(22);

		page.cd_audioplay1();
		Frame();
		// While the player is open a second track button changes nothing: 067 keeps playing.
		page.cd_audioplay2();
		Frame();
		AssertPlaying("067.mp3");
		Assert.False(touch.activeSelf);

		// Closing hides and stops the player and shows TouchX again, after which the other track
		// can start.
		manager.audioPlayer.GetComponent<AudioPlayer>().OnButtonClose();
		Frame();
		Assert.False(manager.audioPlayer.activeSelf);
		Assert.False(PlayerAudio.isPlaying);
		Assert.True(touch.activeSelf);

		page.cd_audioplay2();
		Frame();
		AssertPlaying("068.mp3");
		Assert.False(touch.activeSelf);
	}

	[Fact]
	public void SongButtonPlaysItsSongFile()
	{
		Track("/Song/001.mp3");

		OpenPage<page_3_script>(3).OnShowSongPlayer();
		Frame();

		AssertPlaying("001.mp3");
	}

	[Fact]
	public void ActivityButtonOpensItsPrefabAtThePagesPlaceAndQuitDestroysIt()
	{
		StoreActivity("Activity/prefabs/Activity_0401", typeof(Activity_0401));
		var page = OpenPage<page_4_script>(4);
		// Quitting before any activity is open must not throw.
		page.OnQuitActivityPlayer();

		page.OnShowActivityPlayer1(4);
		Frame();
		GameObject activity = GameObject.Find("Activity_0401(Clone)");
		// Opening places the clone at a fixed position and stores the button's argument as the
		// unit.
		Assert.Equal(new Vector3(0, -15, 100), activity.transform.position);
		Assert.Equal(4, PlayerPrefs.GetInt("Unit"));

		page.OnQuitActivityPlayer();
		Frame();
		Assert.Null(GameObject.Find("Activity_0401(Clone)"));
	}

	[Fact]
	public void BoardGameButtonOpensThatBoardGame()
	{
		// The board-game button on page 16 loads BoardGame_3 by this path.
		EngineHost.Store("BoardGame/prefabs/BoardGame_3", new GameObject("BoardGame_3"));

		OpenPage<page_16_script>(16).OnShowBoardgame();
		Frame();

		Assert.NotNull(GameObject.Find("BoardGame_3(Clone)"));
	}

	/// <summary>The choices that a learner taps, each with its label.</summary>
	UILabel[] Choices(int count)
	{
		// Each choice is a child named choiceN of the open page, with a child named label holding
		// the UILabel that the page writes its letter into.
		return Enumerable.Range(1, count).Select(i => Child(Child(manager.currentPage, "choice" + i), "label").AddComponent<UILabel>()).ToArray();
	}

	// The letter keys are shared by the review pages: another page may have used them all.
	[Theory]
	[InlineData(12)]
	[InlineData(17)]
	[InlineData(22)]
	[InlineData(27)]
	[InlineData(32)]
	[InlineData(37)]
	[InlineData(42)]
	public void ReviewLettersGoInOrderAndStartAgainAtAOnceTheAnswerIsHidden(int n)
	{
		// These keys are set beforehand, yet the letters must still run from a.
		for (int i = 1; i <= 5; i++)
		{
			PlayerPrefs.SetInt("review01_0" + i, 1);
		}
		MonoBehaviour page = OpenPage(n);
		UILabel[] choices = Choices(6);

		foreach (UILabel choice in choices)
		{
			Tap(page, "OnButtonNumber", choice.transform.parent.gameObject);
		}
		// There are only five letters, so the sixth choice gets none.
		Assert.Equal(new[] { "a", "b", "c", "d", "e", "" }, choices.Select(c => c.text));

		// Showing the answer frees no letter; hiding it frees them all.
		Tap(page, "OnButtonAnswer1");
		Tap(page, "OnButtonNumber", choices[5].transform.parent.gameObject);
		Assert.Equal("", choices[5].text);
		Tap(page, "OnButtonAnswer1");
		Tap(page, "OnButtonNumber", choices[5].transform.parent.gameObject);
		Assert.Equal("a", choices[5].text);
	}

	[Fact]
	public void ReviewResetStartsTheLettersAgainAtA()
	{
		var page = OpenPage<page_22_script>(22);
		UILabel[] choices = Choices(2);
		page.OnButtonNumber(choices[0].transform.parent.gameObject);

		// Resetting clears the first answer label and starts the letters again, so the next choice
		// gets a.
		page.OnButtonAnswer1_re();
		page.OnButtonNumber(choices[1].transform.parent.gameObject);

		Assert.Equal("a", choices[1].text);
		Assert.Equal("", page.answerLabel1.text);
	}

	[Fact]
	public void ReviewAnswerButtonsShowAndHideTheirPanels()
	{
		var page = OpenPage<page_22_script>(22);
		Assert.False(page.Answer02.activeSelf);

		page.OnButtonAnswer2();
		Assert.True(page.Answer02.activeSelf);
		page.OnButtonAnswer2();
		Assert.False(page.Answer02.activeSelf);

		// Showing answer 6 swaps the input box for the answer; hiding it swaps them back and
		// clears the typed text.
		page.answerLabe61.text = "cat";
		page.OnButtonAnswer6();
		Assert.True(page.Answer06.activeSelf);
		Assert.False(page.InputBox06.activeSelf);
		page.OnButtonAnswer6();
		Assert.False(page.Answer06.activeSelf);
		Assert.True(page.InputBox06.activeSelf);
		Assert.Equal("", page.answerLabe61.text);
	}

	[Fact]
	public void ReviewDotsJoinAStartDotToAnEndDotAndTheAnswerLocksEveryDotUntilHidden()
	{
		var page = OpenPage<page_12_script>(12);
		page.button1.transform.position = new Vector3(1, 2, 0);
		page.button1_1.transform.position = new Vector3(3, 4, 0);
		page.button2_1.transform.position = new Vector3(5, 6, 0);
		UIButton[] dots = { page.button1, page.button2, page.button3, page.button1_1, page.button2_1, page.button3_1,
			page.button11, page.button21, page.button31, page.button1_11, page.button2_11, page.button3_11 };

		// An end dot tapped with no start dot chosen is ignored and stays enabled.
		page.OnButton2_1();
		Assert.True(page.button2_1.enabled);

		// Start dot (1,2) then end dot (5,6): line1 runs from the start at z -1 to the end dot's
		// own position, and only the two joined dots are disabled.
		page.OnButton1();
		page.OnButton2_1();
		Assert.Equal(new Vector3(1, 2, -1), page.line1.GetPosition(0));
		Assert.Equal(new Vector3(5, 6, 0), page.line1.GetPosition(1));
		Assert.False(page.button1.enabled);
		Assert.False(page.button2_1.enabled);
		Assert.True(page.button2.enabled);

		// The answer draws its line from button1 to button1_1 at z -15 and disables and reddens
		// all twelve dots.
		page.OnButtonAnswer6();
		Assert.Equal(new Vector3(1, 2, -15), page.Answerline1.GetPosition(0));
		Assert.Equal(new Vector3(3, 4, -15), page.Answerline1.GetPosition(1));
		Assert.All(dots, dot => Assert.False(dot.enabled));
		Assert.All(dots, dot => Assert.Equal("dot_red", dot.normalSprite));

		// Hiding it enables and resets every dot and collapses line1 to a single point.
		page.OnButtonAnswer6();
		Assert.All(dots, dot => Assert.True(dot.enabled));
		Assert.All(dots, dot => Assert.Equal("dot", dot.normalSprite));
		Assert.Equal(page.line1.GetPosition(0), page.line1.GetPosition(1));
	}
}
