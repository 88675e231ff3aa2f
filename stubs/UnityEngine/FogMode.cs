// Stand-in for the Unity engine (FogMode): see README.md, "Stand-ins".
namespace UnityEngine
{
	public enum FogMode
	{
		Linear = 1,
		Exponential = 2,
		ExponentialSquared = 3
	}
}
