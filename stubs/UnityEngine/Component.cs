// Stand-in for the Unity engine (Component, Behaviour, MonoBehaviour, Transform): a plain
// replacement written from the book's calls, not Unity's code.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
		public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>Awake, Start and Update are called by name, public or not, as Unity calls them.</summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		/// <summary>Runs the routine to its first yield; null on a hidden object, as nothing runs there.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!gameObject.live)
			{
				return null;
			}
			var coroutine = new Coroutine(this, routine);
			Scene.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		/// <summary>Starts this behaviour's method of that name.</summary>
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo method = Scene.FindMethod(GetType(), methodName, 0);
			return StartCoroutine((IEnumerator)Scene.Invoke(method, this, null));
		}
	}

	/// <summary>Positions add up along the parents; there is no rotation or scale.</summary>
	public sealed class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition;

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		/// <summary>Setting it keeps the world position; null puts the object at the root of the scene.</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				Scene.roots.Remove(gameObject);
				Link(value);
				if (value == null)
				{
					Scene.roots.Add(gameObject);
				}
				position = world;
				Scene.Wake(gameObject);
			}
		}

		public int childCount => children.Count;

		public Transform GetChild(int index) => children[index];

		internal void Link(Transform newParent)
		{
			parentTransform?.children.Remove(this);
			parentTransform = newParent;
			newParent?.children.Add(this);
		}
	}
}
