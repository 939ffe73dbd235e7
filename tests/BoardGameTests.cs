using System;
using UnityEngine;
using Xunit;

/// <summary>A board game that a page opens: its controller and its question panel.</summary>
public class BoardGameTests : BookTest
{
	[Fact]
	public void QuestionShowsItsPictureThenSpeaksAndQuittingCountsRightAnswersAndClosesThePanel()
	{
		var board = new GameObject("BoardGame_4");
		EngineHost.Store("BoardGame/prefabs/BoardGame_4", board);
		var controller = Child(board, "GameController").AddComponent<BoardGameController>();
		GameObject panel = Child(board, "QuestionPanel");
		panel.SetActive(false);
		panel.AddComponent<AudioSource>();
		Wire(panel.AddComponent<QuestionPanelScript_04>());
		controller.questionPanel = panel;
		OpenPage<page_21_script>(21).OnShowBoardgame();
		Frame();
		controller = GameObject.Find("GameController").GetComponent<BoardGameController>();
		var question = controller.questionPanel.GetComponent<QuestionPanelScript_04>();
		AudioSource audio = question.GetComponent<AudioSource>();
		GameObject right = new GameObject("right") { tag = "1" };
		GameObject wrong = new GameObject("wrong") { tag = "0" };

		controller.OnShowQuestion(3);
		Frame();
		Assert.True(controller.questionPanel.activeSelf);
		Assert.Equal("1902_pic_03", question.questionImage.spriteName);
		Assert.Equal("2 jets.", question.answerLabel.text);
		Assert.False(question.answerLabel.enabled);
		Frame();
		Assert.Same(question.questionAudio, audio.clip);
		Assert.True(audio.isPlaying);

		question.OnButtonSpeak();
		Assert.Same(question.answerAudio_03, audio.clip);
		Frame(0.9f);
		Assert.False(question.answerLabel.enabled);
		Frame(0.1f);
		Assert.True(question.answerLabel.enabled);

		question.OnButtonQuit(right);
		Assert.Equal(1, controller.correctNumber);
		Assert.False(controller.questionPanel.activeSelf);

		controller.OnShowQuestion(5);
		question.OnButtonQuit(wrong);
		Assert.Equal(1, controller.correctNumber);
		Assert.False(controller.questionPanel.activeSelf);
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
		controller.questionPanel.SetActive(false);
		AudioSource audio = controller.questionPanel.AddComponent<AudioSource>();
		Component question = Wire(Add(controller.questionPanel, panelType));

		controller.OnShowQuestion(1);
		Frame();
		Frame();

		Assert.Same(panelType.GetField("questionAudio").GetValue(question), audio.clip);
		Assert.True(audio.isPlaying);
	}
}
