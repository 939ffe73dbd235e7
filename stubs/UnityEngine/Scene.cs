// Stand-in for the Unity engine: the player's loop, written from the book's calls, not Unity's
// code. EngineHost is the host's side, which no script of the book calls: it runs frames, stores
// the assets that Resources.Load returns, and clears everything between runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class EngineHost
	{
		/// <summary>Clears the scene, the stored assets and PlayerPrefs; Application.dataPath becomes dataPath.</summary>
		public static void Reset(string dataPath)
		{
			Scene.roots.Clear();
			Scene.coroutines.Clear();
			Scene.pendingDestroy.Clear();
			Scene.assets.Clear();
			Scene.time = 0;
			Scene.frame = 0;
			PlayerPrefs.values.Clear();
			Application.dataPath = dataPath;
		}

		/// <summary>
		/// Stores an asset for Resources.Load. A GameObject stored here is a prefab: it leaves the
		/// scene, and only its copies are woken, started and updated.
		/// </summary>
		public static void Store(string path, Object asset)
		{
			Scene.assets[path] = asset;
			Scene.roots.Remove(asset as GameObject);
		}

		/// <summary>One frame of that many seconds: Start, Update, the coroutines whose wait is over, then the destroys.</summary>
		public static void RunFrame(float seconds)
		{
			Scene.frame++;
			Scene.time += seconds;
			// Objects made by a Start start in the same frame.
			List<MonoBehaviour> starting;
			while ((starting = Scene.LiveBehaviours().Where(b => !b.started).ToList()).Count > 0)
			{
				foreach (MonoBehaviour behaviour in starting)
				{
					behaviour.started = true;
					Scene.Call(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Scene.LiveBehaviours().Where(b => b.started))
			{
				Scene.Call(behaviour, "Update");
			}
			foreach (Coroutine coroutine in Scene.coroutines.ToList())
			{
				if (!coroutine.owner.gameObject.live)
				{
					Scene.coroutines.Remove(coroutine);
				}
				else if (Scene.coroutines.Contains(coroutine) && coroutine.Ready())
				{
					coroutine.Step();
				}
			}
			foreach (Object obj in Scene.pendingDestroy.ToList())
			{
				Scene.TakeOut(obj);
			}
			Scene.pendingDestroy.Clear();
		}
	}

	internal static class Scene
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		internal static double time;
		internal static int frame;

		/// <summary>Awake for each behaviour of the tree that is live and not yet woken.</summary>
		internal static void Wake(GameObject go)
		{
			if (!go.live)
			{
				return;
			}
			foreach (MonoBehaviour behaviour in go.components.OfType<MonoBehaviour>().ToList())
			{
				if (!behaviour.awoken && go.live)
				{
					behaviour.awoken = true;
					Call(behaviour, "Awake");
				}
			}
			foreach (Transform child in go.transform.children.ToList())
			{
				Wake(child.gameObject);
			}
		}

		internal static IEnumerable<MonoBehaviour> LiveBehaviours()
		{
			var found = new List<MonoBehaviour>();
			foreach (GameObject root in roots.ToList())
			{
				Collect(root, found);
			}
			return found;
		}

		static void Collect(GameObject go, List<MonoBehaviour> found)
		{
			if (!go.activeSelf || go.destroyed)
			{
				return;
			}
			found.AddRange(go.components.OfType<MonoBehaviour>().Where(b => b.enabled && b.awoken));
			foreach (Transform child in go.transform.children)
			{
				Collect(child.gameObject, found);
			}
		}

		/// <summary>The book destroys GameObjects only; their coroutines stop at the next frame's check.</summary>
		internal static void TakeOut(Object obj)
		{
			var go = (GameObject)obj;
			go.transform.Link(null);
			roots.Remove(go);
			MarkDestroyed(go);
		}

		static void MarkDestroyed(GameObject go)
		{
			go.destroyed = true;
			foreach (Transform child in go.transform.children)
			{
				MarkDestroyed(child.gameObject);
			}
		}

		internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
		{
			for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
			{
				foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					if (method.Name == name && method.GetParameters().Length == parameterCount)
					{
						return method;
					}
				}
			}
			return null;
		}

		internal static void Call(MonoBehaviour behaviour, string message)
		{
			MethodInfo method = FindMethod(behaviour.GetType(), message, 0);
			if (method != null)
			{
				Invoke(method, behaviour, null);
			}
		}

		/// <summary>Invokes by reflection and lets the method's own exception through.</summary>
		internal static object Invoke(MethodInfo method, object target, object[] arguments)
		{
			try
			{
				return method.Invoke(target, arguments);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
