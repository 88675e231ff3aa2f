// Stand-in for the Unity engine (SendMessageOptions): see README.md, "Stand-ins".
namespace UnityEngine
{
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}
}
