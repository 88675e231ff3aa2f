// Stand-in for the Unity engine (Resources, AssetBundle): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	// The game's art is missing, so an asset is a blank placeholder of the asked class: a prefab
	// is an object carrying the MonoBehaviour named like the asset's file (where the game has
	// one). A text asset is read from the shipped data: Application.dataPath + "/Resources/" +
	// path, ending in .txt, .json, .bytes or .csv; so is a data asset (ScriptableObject), as the
	// JSON of its fields.
	public static class Resources
	{
		private static readonly string[] s_TextEndings = { ".txt", ".json", ".bytes", ".csv" };
		private static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();
		private static Dictionary<string, Type> s_Scripts;

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}

		// The same asset for the same path and class, as Unity gives.
		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = systemTypeInstance.FullName + ":" + path;
			Object asset;
			if (!s_Loaded.TryGetValue(key, out asset) || asset == null)
			{
				asset = Blank(path, systemTypeInstance, true);
				s_Loaded[key] = asset;
			}
			return asset;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation();
		}

		internal static void Reset()
		{
			s_Loaded.Clear();
		}

		internal static Object Blank(string path, Type type, bool readText)
		{
			string file = Path.GetFileNameWithoutExtension(path);
			if (readText && (type == typeof(TextAsset) || type == typeof(Object)))
			{
				TextAsset text = ReadText(path, file);
				if (text != null || type == typeof(TextAsset))
				{
					return text;
				}
			}
			if (readText && typeof(ScriptableObject).IsAssignableFrom(type))
			{
				// A data asset shipped as the JSON of its serialised fields.
				TextAsset data = ReadText(path, file);
				if (data != null)
				{
					Object asset = (Object)JsonSerializer.Deserialize(data.text, type, new JsonSerializerOptions { IncludeFields = true });
					asset.name = file;
					return asset;
				}
			}
			if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				GameObject prefab = new GameObject(file, true);
				Type script = Script(file);
				if (script != null)
				{
					prefab.AddComponent(script);
					// A row's buttons, as the prefab wires them: one onClick_ method is the row's own
					// click; several are each a child named by the method.
					MethodInfo[] clicks = Array.FindAll(script.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
						m => m.Name.StartsWith("onClick_") && m.GetParameters().Length == 0);
					foreach (MethodInfo click in clicks)
					{
						GameObject button = prefab;
						if (clicks.Length > 1)
						{
							button = new GameObject(click.Name, true);
							button.transform.parent = prefab.transform;
						}
						UIButtonMessage message = (UIButtonMessage)button.AddComponent(typeof(UIButtonMessage));
						message.target = prefab;
						message.functionName = click.Name;
					}
				}
				if (typeof(Component).IsAssignableFrom(type))
				{
					return prefab.GetComponent(type) ?? prefab.AddComponent(type);
				}
				return prefab;
			}
			if (type.IsAbstract || type == typeof(TextAsset))
			{
				return null;
			}
			Object blank = (Object)Activator.CreateInstance(type, true);
			blank.name = file;
			return blank;
		}

		private static TextAsset ReadText(string path, string file)
		{
			foreach (string ending in s_TextEndings)
			{
				string full = Path.Combine(Application.dataPath, "Resources", path + ending);
				if (File.Exists(full))
				{
					TextAsset text = new TextAsset();
					text.name = file;
					text.bytes = File.ReadAllBytes(full);
					text.text = File.ReadAllText(full);
					return text;
				}
			}
			return null;
		}

		// The game's MonoBehaviour of that class name, in the assemblies built on the engine.
		private static Type Script(string name)
		{
			if (s_Scripts == null)
			{
				s_Scripts = new Dictionary<string, Type>();
				string engine = typeof(Object).Assembly.GetName().Name;
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (assembly != typeof(Object).Assembly && !Array.Exists(assembly.GetReferencedAssemblies(), a => a.Name == engine))
					{
						continue;
					}
					Type[] types;
					try
					{
						types = assembly.GetTypes();
					}
					catch (ReflectionTypeLoadException e)
					{
						types = e.Types;
					}
					foreach (Type t in types)
					{
						if (t != null && typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && !s_Scripts.ContainsKey(t.Name))
						{
							s_Scripts[t.Name] = t;
						}
					}
				}
			}
			Type script;
			return s_Scripts.TryGetValue(name, out script) ? script : null;
		}
	}

	// A downloaded bundle: blank, holding one placeholder asset named like the bundle.
	public class AssetBundle : Object
	{
		internal AssetBundle(string name)
		{
			this.name = name;
		}

		public string[] GetAllAssetNames()
		{
			return new string[] { name };
		}

		public Object LoadAsset(string name)
		{
			return LoadAsset(name, typeof(Object));
		}

		public Object LoadAsset(string name, Type type)
		{
			return Resources.Blank(name, type, false);
		}

		public T LoadAsset<T>(string name) where T : Object
		{
			return LoadAsset(name, typeof(T)) as T;
		}

		public Object[] LoadAllAssets()
		{
			return new Object[] { LoadAsset(name) };
		}

		// The loaded assets stay; the bundle itself is gone.
		public void Unload(bool unloadAllLoadedObjects)
		{
			m_Destroyed = true;
		}
	}
}
