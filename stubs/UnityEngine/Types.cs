// Stand-in for the Unity engine (Vector3, Quaternion, coroutines and their waits): a plain
// replacement written from the book's calls, not Unity's code.
using System.Collections;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
	}

	/// <summary>Rotation is not modelled; only the identity is used.</summary>
	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// A running routine. After `yield return new WaitForSeconds(t)` it resumes in the first later
	/// frame by which t seconds have passed; after anything else, in the next frame.
	/// </summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		int yieldFrame;
		double resumeTime;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal bool Ready() => Scene.frame > yieldFrame && Scene.time + 1e-4 >= resumeTime;

		internal void Step()
		{
			if (!routine.MoveNext())
			{
				Scene.coroutines.Remove(this);
				return;
			}
			yieldFrame = Scene.frame;
			resumeTime = Scene.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0f);
		}
	}
}
