using UnityEngine;

/// <summary>
/// The board game's controller, on the object named "GameController": a board square opens a
/// question on a fresh copy of the panel, and the copy reports here when the learner quits it.
/// </summary>
public class BoardGameController : MonoBehaviour {
	// The prefab of the panel that carries the board's QuestionPanelScript_0N.
	public GameObject questionPanel;
	// Right answers so far.
	public int correctNumber;
	// The copy of the panel for the open card; its Start sets the card up.
	private GameObject openPanel;

	public void OnShowQuestion(int questionNumber)
	{
		openPanel = NGUITools.AddChild(gameObject, questionPanel);
		openPanel.SendMessage("OnStart", questionNumber);
	}

	/// <summary>
	/// The panel stores "QuestionIsCorrect" (1 right, 0 wrong) before it calls this.
	/// </summary>
	public void OnQuitQuestion()
	{
		if (PlayerPrefs.GetInt("QuestionIsCorrect") == 1)
		{
			correctNumber++;
		}
		NGUITools.Destroy(openPanel);
	}
}
