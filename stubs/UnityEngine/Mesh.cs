// Stand-in for the Unity engine (Mesh): see README.md, "Stand-ins".
namespace UnityEngine
{
	// Keeps its arrays; nothing is drawn.
	public class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public int[] triangles { get; set; } = new int[0];
		public Color[] colors { get; set; } = new Color[0];
	}
}
