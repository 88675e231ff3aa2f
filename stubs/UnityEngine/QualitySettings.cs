// Stand-in for the Unity engine (QualitySettings): see README.md, "Stand-ins".
namespace UnityEngine
{
	// The quality levels of a new project, the current one by index; nothing is drawn.
	public static class QualitySettings
	{
		private static int s_Level = 3;

		public static string[] names
		{
			get { return new string[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" }; }
		}

		public static int GetQualityLevel()
		{
			return s_Level;
		}
	}
}
