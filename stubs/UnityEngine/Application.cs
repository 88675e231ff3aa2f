// Stand-in for the Unity engine (Application, RuntimePlatform): see README.md, "Stand-ins".
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public static class Application
	{
		private static string s_DataPath;
		private static string s_PersistentDataPath;

		// The console player runs on a desktop, not on a phone.
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.LinuxPlayer; }
		}

		// The version of this stand-in.
		public static string unityVersion
		{
			get { return typeof(Application).Assembly.GetName().Version.ToString(); }
		}

		public static bool isPlaying
		{
			get { return true; }
		}

		public static bool isEditor
		{
			get { return false; }
		}

		// Kept; the frame time stays fixed.
		public static int targetFrameRate { get; set; } = -1;

		public static string loadedLevelName { get; internal set; } = "";

		// The game's shipped data: "data" in the working directory unless the host sets another.
		public static string dataPath
		{
			get { return s_DataPath ?? Path.Combine(Directory.GetCurrentDirectory(), "data"); }
			set { s_DataPath = value; }
		}

		public static string streamingAssetsPath
		{
			get { return Path.Combine(dataPath, "StreamingAssets"); }
		}

		// Where saved data goes: "persistent" in the working directory unless the host sets another.
		public static string persistentDataPath
		{
			get { return s_PersistentDataPath ?? Path.Combine(Directory.GetCurrentDirectory(), "persistent"); }
			set { s_PersistentDataPath = value; }
		}

		// The level registered under that name in SceneTable, at the start of the next frame.
		public static void LoadLevel(string name)
		{
			if (SceneTable.IndexOf(name) < 0)
			{
				Debug.LogError("Level '" + name + "' couldn't be loaded because it is not in the scene table.");
				return;
			}
			Player.RequestLevel(name);
		}

		public static void LoadLevel(int index)
		{
			string name = SceneTable.NameAt(index);
			if (name == null)
			{
				Debug.LogError("Level " + index + " couldn't be loaded because it is not in the scene table.");
				return;
			}
			Player.RequestLevel(name);
		}

		// There is no browser: the address is logged.
		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL: " + url);
		}

		// Ends the console run.
		public static void Quit()
		{
			Player.Quit();
		}
	}
}
