// Stand-in for the Unity engine (Transform): see README.md, "Stand-ins".
namespace UnityEngine
{
	public class Transform : Component
	{
		public Transform parent { get; set; }
	}
}
