// Stand-in for the Unity engine (Screen): see README.md, "Stand-ins".
namespace UnityEngine
{
	// A phone held upright: 720 x 1280 pixels.
	public static class Screen
	{
		public static int width
		{
			get { return 720; }
		}

		public static int height
		{
			get { return 1280; }
		}
	}
}
