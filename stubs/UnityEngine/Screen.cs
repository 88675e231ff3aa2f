// Stand-in for the Unity engine (Screen, Resolution): see README.md, "Stand-ins".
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

		// A frame every 1/30 s.
		public static Resolution currentResolution
		{
			get { return new Resolution { width = width, height = height, refreshRate = 30 }; }
		}
	}

	public struct Resolution
	{
		public int width;
		public int height;
		public int refreshRate;
	}
}
