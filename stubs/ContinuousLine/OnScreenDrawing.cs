// Stand-in for Continuous Line drawing, the asset that lets a learner draw on an activity: a plain
// stand-in on the engine stand-in, written from the book's calls, not the asset's code.
using UnityEngine;

namespace ContinuousLineDLL
{
}

/// <summary>Drawing needs a screen; with none, nothing is drawn, so AllClear has nothing to remove.</summary>
public class OnScreenDrawing : MonoBehaviour
{
	public void AllClear()
	{
	}
}
