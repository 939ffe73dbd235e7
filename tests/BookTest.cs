using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's scene and PlayerPrefs are global.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new scene for each test, built as the example builds it, with a data folder of its own; and
/// prefabs wired as the editor wires them.
/// </summary>
public abstract class BookTest : IDisposable
{
	protected readonly string dataPath = Directory.CreateTempSubdirectory("ebook").FullName;
	protected readonly EBookGameManager manager;

	/// <summary>The book started on its contents page.</summary>
	protected BookTest()
	{
		manager = MainScene.Build(dataPath);
		MainScene.StorePage<page_1_script>(1, "ButtonPage1", "ButtonPage2", "ButtonPage3", "ButtonPage4", "ButtonPage5", "ButtonPage6", "ButtonPage7", "ButtonPage8");
		Frame();
	}

	public void Dispose()
	{
		Directory.Delete(dataPath, true);
	}

	protected static void Frame(float seconds = 0.1f)
	{
		EngineHost.RunFrame(seconds);
	}

	/// <summary>An empty placeholder file at that path under the data folder.</summary>
	protected void Track(string relativePath)
	{
		string path = dataPath + relativePath;
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllBytes(path, new byte[0]);
	}

	protected static GameObject Child(GameObject parent, string name)
	{
		var go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}

	protected static Component Add(GameObject go, Type type)
	{
		return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
	}

	protected static Component Get(GameObject go, Type type)
	{
		return (Component)typeof(GameObject).GetMethod("GetComponent").MakeGenericMethod(type).Invoke(go, null);
	}

	/// <summary>
	/// Gives each public field of the behaviour that holds an object or a clip one of its own: a
	/// child named after the field, with the field's component; ten for an array; a clip named after
	/// the field. Fields already set are kept.
	/// </summary>
	protected static T Wire<T>(T behaviour) where T : Component
	{
		foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType == behaviour.GetType()))
		{
			object value = field.GetValue(behaviour);
			Type type = field.FieldType;
			if (type == typeof(AudioClip) && value == null)
			{
				field.SetValue(behaviour, new AudioClip { name = field.Name });
			}
			else if (type == typeof(GameObject) && value == null)
			{
				field.SetValue(behaviour, Child(behaviour.gameObject, field.Name));
			}
			else if (typeof(Component).IsAssignableFrom(type) && value == null)
			{
				field.SetValue(behaviour, Add(Child(behaviour.gameObject, field.Name), type));
			}
			else if (type.IsArray && typeof(Component).IsAssignableFrom(type.GetElementType()))
			{
				Array array = Array.CreateInstance(type.GetElementType(), 10);
				for (int i = 0; i < array.Length; i++)
				{
					array.SetValue(Add(Child(behaviour.gameObject, field.Name + i), type.GetElementType()), i);
				}
				field.SetValue(behaviour, array);
			}
		}
		return behaviour;
	}

	/// <summary>
	/// The prefab of an activity, stored at path: the activity with its AudioSource, its fields
	/// wired, its pop-up carrying a UISprite and the GEAnimNGUI, its grid a UIGrid.
	/// </summary>
	protected static GameObject StoreActivity(string path, Type activityType)
	{
		var root = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
		EngineHost.Store(path, root);
		root.AddComponent<AudioSource>();
		Component activity = Add(root, activityType);
		FieldInfo image = activityType.GetField("SuccessImage");
		if (image != null)
		{
			var popup = Child(root, "SuccessImage");
			popup.AddComponent<UISprite>();
			image.SetValue(activity, popup);
			activityType.GetField("SuccessImageAni").SetValue(activity, popup.AddComponent<GEAnimNGUI>());
		}
		FieldInfo grid = activityType.GetField("activityGrid");
		if (grid != null)
		{
			grid.SetValue(activity, Child(root, "activityGrid"));
			((GameObject)grid.GetValue(activity)).AddComponent<UIGrid>();
		}
		Wire(activity);
		return root;
	}

	/// <summary>Stores page n with its fields wired, and shows it through the manager.</summary>
	protected MonoBehaviour OpenPage(int n)
	{
		Type type = typeof(EBookGameManager).Assembly.GetType("page_" + n + "_script");
		MethodInfo store = typeof(MainScene).GetMethod("StorePage").MakeGenericMethod(type);
		Wire((MonoBehaviour)store.Invoke(null, new object[] { n, new string[0] }));
		manager.GotoPage(n);
		Frame();
		return manager.currentPage.GetComponent<MonoBehaviour>();
	}

	protected T OpenPage<T>(int n) where T : MonoBehaviour
	{
		return (T)OpenPage(n);
	}

	/// <summary>Calls a public method by name, as a button's handler is called.</summary>
	protected static void Tap(object target, string method, params object[] arguments)
	{
		target.GetType().GetMethod(method).Invoke(target, arguments);
	}

	/// <summary>The open copy of the activity, started.</summary>
	protected static T Opened<T>(string name)
	{
		Frame();
		return GameObject.Find(name + "(Clone)").GetComponent<T>();
	}
}
