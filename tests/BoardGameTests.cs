/*
 * Checks the board game's controller and its question panels. The board and panel are stored as
 * prefabs, the page or controller opens copies, and frames run their Start and timed steps. Each
 * card must get a new "QuestionPanel(Clone)" under the controller that shows its picture, plays
 * its question clip, reveals its answer after a second, and is destroyed after quitting.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>A board game that a page opens: its controller and its question panel.</summary>
public class BoardGameTests : BookTest
{
	[Fact]
	public void EachCardOpensAFreshPanelThatShowsItsPictureSpeaksAndIsGoneAfterQuittingWhichCountsRightAnswers()
	{
		var board = new GameObject("BoardGame_4");
		EngineHost.Store("BoardGame/prefabs/BoardGame_4", board);
		var controller = Child(board, "GameController").AddComponent<BoardGameController>();
		var panel = new GameObject("QuestionPanel");
		EngineHost.Store("BoardGame/prefabs/QuestionPanel", panel);
		panel.AddComponent<AudioSource>();
		Wire(panel.AddComponent<QuestionPanelScript_04>());
		controller.questionPanel = panel;
		OpenPage<page_21_script>(21).OnShowBoardgame();
		Frame();
		// The controller is fetched again from the scene copy. Its questionPanel still points at
		// the stored panel, because CopyFields maps only references inside the copied tree.
		controller = GameObject.Find("GameController").GetComponent<BoardGameController>();
		Assert.Same(panel, controller.questionPanel);

		void PlayCard(int number, string picture, string answer, string tag, int correctAfter)
		{
			controller.OnShowQuestion(number);
			Frame();
			var question = GameObject.Find("QuestionPanel(Clone)").GetComponent<QuestionPanelScript_04>();
			Assert.Same(controller.transform, question.transform.parent);
			AudioSource audio = question.GetComponent<AudioSource>();
			Assert.Equal(picture, question.questionImage.spriteName);
			Assert.Equal(answer, question.answerLabel.text);
			Assert.False(question.answerLabel.enabled);
			// The question clip is checked only after a second frame.
			Frame();
			Assert.Same(question.questionAudio, audio.clip);
			Assert.True(audio.isPlaying);

			question.OnButtonSpeak();
			Assert.Equal("answerAudio_0" + number, audio.clip.name);
			// The answer label is still hidden at 0.9 seconds and shown once the total reaches 1
			// second.
			Frame(0.9f);
			Assert.False(question.answerLabel.enabled);
			Frame(0.1f);
			Assert.True(question.answerLabel.enabled);

			// The quit tag decides the count: tag "1" on card 3 raises it to 1, and tag "0" on
			// card 5 leaves it at 1.
			question.OnButtonQuit(new GameObject(tag) { tag = tag });
			Assert.Equal(correctAfter, controller.correctNumber);
			Frame();
			// After the frame the destroyed panel is skipped by Find, so the next card's Find can
			// only see its own panel.
			Assert.Null(GameObject.Find("QuestionPanel(Clone)"));
		}
		PlayCard(3, "1902_pic_03", "2 jets.", "1", 1);
		PlayCard(5, "1902_pic_05", "4 kites.", "0", 1);
	}

	// Every board game's panel speaks its question when a card opens.
	[Theory]
	[InlineData(typeof(QuestionPanelScript_05))]
	[InlineData(typeof(QuestionPanelScript_06))]
	[InlineData(typeof(QuestionPanelScript_07))]
	[InlineData(typeof(QuestionPanelScript_08))]
	public void CardSpeaksItsQuestionWhenItOpens(Type panelType)
	{
		var controller = new GameObject("GameController").AddComponent<BoardGameController>();
		controller.questionPanel = new GameObject("QuestionPanel");
		EngineHost.Store("BoardGame/prefabs/QuestionPanel", controller.questionPanel);
		controller.questionPanel.AddComponent<AudioSource>();
		Wire(Add(controller.questionPanel, panelType));

		controller.OnShowQuestion(1);
		// Two frames are run, as in the test above, before the question clip is read.
		Frame();
		Frame();

		Component question = Get(GameObject.Find("QuestionPanel(Clone)"), panelType);
		AudioSource audio = question.GetComponent<AudioSource>();
		Assert.Same(panelType.GetField("questionAudio").GetValue(question), audio.clip);
		Assert.True(audio.isPlaying);
	}
}
