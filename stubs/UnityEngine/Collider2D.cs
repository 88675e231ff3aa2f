// Stand-in for the Unity engine (Collider2D, BoxCollider2D, Rigidbody2D, Collision2D): see README.md, "Stand-ins".
namespace UnityEngine
{
	// Keeps its shape; no physics engine tests it.
	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size { get; set; } = Vector2.one;
	}

	// Keeps its velocity; no physics engine moves the body.
	public class Rigidbody2D : Component
	{
		public Vector2 velocity { get; set; }
	}

	public class Collision2D
	{
	}
}
