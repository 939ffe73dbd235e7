// Stand-in for the Unity engine (UnityEngine.Object): a plain replacement written from the book's
// calls, not Unity's code. Objects, copies and the end-of-frame destroy.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>Takes the object out at the end of the frame; null is ignored.</summary>
		public static void Destroy(Object obj)
		{
			if (obj != null)
			{
				Scene.pendingDestroy.Add(obj);
			}
		}

		/// <summary>Copies a GameObject with its children and components, named "name(Clone)".</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			var copies = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, null, copies);
			foreach (KeyValuePair<Object, Object> pair in copies)
			{
				if (pair.Key is Component)
				{
					CopyFields(pair.Key, pair.Value, copies);
				}
			}
			copy.name = source.name + "(Clone)";
			Scene.roots.Add(copy);
			copy.transform.position = position;
			Scene.Wake(copy);
			return copy;
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> copies)
		{
			var copy = new GameObject(source.name, false) { tag = source.tag };
			copy.activeSelf = source.activeSelf;
			copy.transform.Link(parent);
			copies[source] = copy;
			copies[source.transform] = copy.transform;
			foreach (Component component in source.components)
			{
				if (!(component is Transform))
				{
					copies[component] = copy.Attach((Component)Activator.CreateInstance(component.GetType()));
				}
			}
			foreach (Transform child in source.transform.children)
			{
				CopyTree(child.gameObject, copy.transform, copies);
			}
			return copy;
		}

		/// <summary>
		/// Public fields are copied (a transform's localPosition among them); references into the
		/// copied tree point at the copies.
		/// </summary>
		static void CopyFields(Object from, Object to, Dictionary<Object, Object> copies)
		{
			foreach (FieldInfo field in from.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object value = field.GetValue(from);
				if (value is Object reference && copies.TryGetValue(reference, out Object mapped))
				{
					value = mapped;
				}
				else if (value is Array array)
				{
					Array copiedArray = (Array)array.Clone();
					for (int i = 0; i < copiedArray.Length; i++)
					{
						if (copiedArray.GetValue(i) is Object item && copies.TryGetValue(item, out Object mappedItem))
						{
							copiedArray.SetValue(mappedItem, i);
						}
					}
					value = copiedArray;
				}
				field.SetValue(to, value);
			}
		}
	}
}
