// Stand-in for the Unity engine (Random): see README.md, "Stand-ins".
namespace UnityEngine
{
	public static class Random
	{
		// A fixed seed, so that runs repeat (a new player loop starts from it again).
		private static System.Random s_Random = new System.Random(0);

		internal static void Reset()
		{
			s_Random = new System.Random(0);
		}

		// Integers: min inclusive, max exclusive (min when max <= min).
		public static int Range(int min, int max)
		{
			if (max <= min)
			{
				return min;
			}
			return s_Random.Next(min, max);
		}

		// Floats: min and max both inclusive.
		public static float Range(float min, float max)
		{
			return min + (float)s_Random.NextDouble() * (max - min);
		}
	}
}
