// Stand-in for the Unity engine (Screen): see README.md, "Stand-ins".
namespace UnityEngine
{
	// A phone held upright, 720 x 1280 pixels, until the game sets another size.
	public static class Screen
	{
		private static int s_Width = 720;
		private static int s_Height = 1280;

		public static int width
		{
			get { return s_Width; }
		}

		public static int height
		{
			get { return s_Height; }
		}

		// Landscape when width is above height.
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			s_Width = width;
			s_Height = height;
		}

		internal static void Reset()
		{
			SetResolution(720, 1280, true);
		}
	}
}
