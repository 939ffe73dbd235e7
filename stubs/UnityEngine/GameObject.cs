// Stand-in for the Unity engine (UnityEngine.GameObject): a plain replacement written from the
// book's calls, not Unity's code. One scene of objects; hidden objects are out of Find and of the
// searches for components.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;

		public string tag = "Untagged";
		public Transform transform { get; }
		public bool activeSelf { get; internal set; } = true;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>A new object stands at the root of the scene.</summary>
		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = (Transform)Attach(new Transform());
			if (inScene)
			{
				Scene.roots.Add(this);
			}
		}

		/// <summary>Active, not destroyed, and under a root of the scene (not a stored prefab).</summary>
		internal bool live
		{
			get
			{
				Transform root = transform;
				while (root.parent != null)
				{
					root = root.parent;
				}
				return activeInHierarchy && !destroyed && Scene.roots.Contains(root.gameObject);
			}
		}

		internal Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = (T)Attach(new T());
			Scene.Wake(this);
			return component;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value)
			{
				Scene.Wake(this);
			}
			else
			{
				Scene.coroutines.RemoveAll(c => !c.owner.gameObject.live);
			}
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>This object, then its children depth first; hidden objects are skipped.</summary>
		public T GetComponentInChildren<T>()
		{
			if (!activeInHierarchy)
			{
				return default(T);
			}
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
			{
				if (found != null)
				{
					break;
				}
				found = child.gameObject.GetComponentInChildren<T>();
			}
			return found;
		}

		/// <summary>This object, then its parents; hidden objects are skipped.</summary>
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T found = t.gameObject.activeInHierarchy ? t.gameObject.GetComponent<T>() : default(T);
				if (found != null)
				{
					return found;
				}
			}
			return default(T);
		}

		/// <summary>Calls the method of that name, public or not, on each behaviour of the object.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo method = Scene.FindMethod(behaviour.GetType(), methodName, 1) ?? Scene.FindMethod(behaviour.GetType(), methodName, 0);
				if (method != null)
				{
					Scene.Invoke(method, behaviour, method.GetParameters().Length == 1 ? new[] { value } : null);
				}
			}
		}

		/// <summary>The first active object of the scene with that name, or null.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject root in Scene.roots.ToList())
			{
				GameObject found = FindIn(root, name);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		static GameObject FindIn(GameObject go, string name)
		{
			if (!go.activeSelf || go.destroyed)
			{
				return null;
			}
			if (go.name == name)
			{
				return go;
			}
			foreach (Transform child in go.transform.children)
			{
				GameObject found = FindIn(child.gameObject, name);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}
	}
}
