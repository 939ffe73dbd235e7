// Stand-in for the Unity engine (AudioClip, AudioSource, LineRenderer): a plain replacement written
// from the book's calls, not Unity's code. No sound device and no renderer are driven; the source
// keeps its clip and whether it plays, the line keeps its points.
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
		public void Pause() => isPlaying = false;
		public void Stop() => isPlaying = false;
	}

	public class LineRenderer : Component
	{
		Vector3[] positions = new Vector3[2];

		public void SetPosition(int index, Vector3 position)
		{
			if (index >= positions.Length)
			{
				Array.Resize(ref positions, index + 1);
			}
			positions[index] = position;
		}

		public Vector3 GetPosition(int index) => positions[index];
	}
}
