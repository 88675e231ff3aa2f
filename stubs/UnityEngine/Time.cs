// Stand-in for the Unity engine (Time): see README.md, "Stand-ins".
namespace UnityEngine
{
	// Frame time: each frame lasts Player.FrameTime (1/30 s) times timeScale, so runs repeat exactly.
	public static class Time
	{
		internal static double s_Time;
		internal static double s_LevelLoadTime;
		private static double s_RealTime;
		private static float s_DeltaTime;
		internal static bool inFixedTimeStep;

		// Within FixedUpdate, the fixed step.
		public static float deltaTime
		{
			get { return inFixedTimeStep ? fixedDeltaTime : s_DeltaTime; }
		}

		public static float fixedDeltaTime { get; set; } = 0.02f;

		public static float timeScale { get; set; } = 1f;

		public static float time
		{
			get { return (float)s_Time; }
		}

		public static float timeSinceLevelLoad
		{
			get { return (float)(s_Time - s_LevelLoadTime); }
		}

		// Unscaled, and counted in frames as well.
		public static float realtimeSinceStartup
		{
			get { return (float)s_RealTime; }
		}

		public static int frameCount { get; private set; }

		internal static void NextFrame()
		{
			frameCount++;
			s_DeltaTime = Player.FrameTime * timeScale;
			s_Time += s_DeltaTime;
			s_RealTime += Player.FrameTime;
		}

		internal static void Reset()
		{
			s_Time = 0;
			s_LevelLoadTime = 0;
			s_RealTime = 0;
			s_DeltaTime = 0f;
			inFixedTimeStep = false;
			fixedDeltaTime = 0.02f;
			timeScale = 1f;
			frameCount = 0;
		}
	}
}
