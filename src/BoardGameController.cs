using UnityEngine;

/// <summary>
/// The board game's controller, on the object named "GameController": a board square opens a
/// question on the panel, and the panel reports here when the learner quits it.
/// </summary>
public class BoardGameController : MonoBehaviour {
	// The panel that carries the board's QuestionPanelScript_0N.
	public GameObject questionPanel;
	// Right answers so far.
	public int correctNumber;

	public void OnShowQuestion(int questionNumber)
	{
		questionPanel.SetActive(true);
		questionPanel.SendMessage("OnStart", questionNumber);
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
		questionPanel.SetActive(false);
	}
}
