// Stand-in for the Unity engine (Screen, Resolution): see README.md, "Stand-ins".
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
