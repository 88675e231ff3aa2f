// Stand-in for the Unity engine (Collider, BoxCollider, SphereCollider, Collision, PhysicMaterial): see README.md, "Stand-ins".
namespace UnityEngine
{
	// Keeps its shape; no physics engine tests it.
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
	}

	public class Collision
	{
	}

	public class PhysicMaterial : Object
	{
	}
}
