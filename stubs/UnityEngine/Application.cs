// Stand-in for the Unity engine (Application, Resources, PlayerPrefs, Debug, WWW): a plain
// replacement written from the book's calls, not Unity's code. PlayerPrefs keep their values for
// the run; Resources.Load returns what the host stored (EngineHost.Store); WWW reads local files.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static string dataPath { get; internal set; }
	}

	public static class Resources
	{
		/// <summary>What the host stored under that path, or null.</summary>
		public static Object Load(string path)
		{
			Object asset;
			return Scene.assets.TryGetValue(path, out asset) ? asset : null;
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;

		/// <summary>0 for a missing key.</summary>
		public static int GetInt(string key) => values.TryGetValue(key, out object value) && value is int number ? number : 0;

		/// <summary>"" for a missing key.</summary>
		public static string GetString(string key) => values.TryGetValue(key, out object value) && value is string text ? text : "";
	}

	public static class Debug
	{
		public static void Log(object message) => Console.Error.WriteLine(message);
	}

	/// <summary>Loads a file:// address at once; error holds why a file could not be read.</summary>
	public class WWW
	{
		public byte[] bytes { get; }
		public string error { get; }

		public WWW(string url)
		{
			try
			{
				bytes = File.ReadAllBytes(new Uri(url).LocalPath);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				error = e.Message;
			}
		}

		/// <summary>The clip of the file read; it keeps no samples, and no name until the caller gives it one.</summary>
		public AudioClip GetAudioClip(bool threeD, bool stream)
		{
			return new AudioClip();
		}
	}
}
