// Stand-in for the Unity engine (Physics): see README.md, "Stand-ins".
namespace UnityEngine
{
	// No physics engine: a ray hits nothing.
	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			return false;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			return Raycast(origin, direction, out hitInfo);
		}
	}
}
