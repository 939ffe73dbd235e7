// Stand-in for GUI Animator for NGUI, the asset that slides the activities' pop-ups: a plain
// stand-in on the engine stand-in, written from the book's calls, not the asset's code. There is
// no tweening: MoveIn and MoveOut put the object in or out of view at once.
using UnityEngine;

public class GEAnimNGUI : MonoBehaviour
{
	/// <summary>True after MoveIn, false after MoveOut.</summary>
	public bool isInView { get; private set; }

	public void MoveIn(GUIAnimSystemNGUI.eGUIMove move)
	{
		isInView = true;
	}

	public void MoveOut(GUIAnimSystemNGUI.eGUIMove move)
	{
		isInView = false;
	}
}

/// <summary>The asset's shared settings, always there.</summary>
public class GUIAnimSystemNGUI
{
	public enum eGUIMove
	{
		SelfAndChildren,
		Self_And_Children = SelfAndChildren
	}

	public static GUIAnimSystemNGUI Instance { get; } = new GUIAnimSystemNGUI();

	public bool m_AutoAnimation = true;
	public float m_GUISpeed = 1f;
}
