// Stand-in for the Unity engine (the build's scene list: what the game's start registers for each level name): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class SceneTable
	{
		private static readonly List<string> s_Names = new List<string>();
		private static readonly List<Action> s_Builds = new List<Action>();

		// build makes the level's root objects and their entry components; the level's index is
		// the order of registration. Registering a name again replaces its build.
		public static void Register(string sceneName, Action build)
		{
			int index = IndexOf(sceneName);
			if (index < 0)
			{
				s_Names.Add(sceneName);
				s_Builds.Add(build);
			}
			else
			{
				s_Builds[index] = build;
			}
		}

		internal static int IndexOf(string sceneName)
		{
			return s_Names.IndexOf(sceneName);
		}

		internal static string NameAt(int index)
		{
			return index >= 0 && index < s_Names.Count ? s_Names[index] : null;
		}

		internal static void Build(string sceneName)
		{
			s_Builds[IndexOf(sceneName)]();
		}
	}
}
