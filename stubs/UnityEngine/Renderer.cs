// Stand-in for the Unity engine (Renderer, MeshRenderer, SpriteRenderer): see README.md, "Stand-ins".
namespace UnityEngine
{
	// Keeps its state; nothing is drawn.
	public class Renderer : Component
	{
		private Material m_Material;

		public bool enabled { get; set; } = true;

		public string sortingLayerName { get; set; } = "Default";

		// A blank material until one is set, as a renderer always has one.
		public Material material
		{
			get
			{
				if (m_Material == null)
				{
					m_Material = new Material((Shader)null);
				}
				return m_Material;
			}
			set { m_Material = value; }
		}

		// No mesh is measured: the bounds are the point where the object stands.
		public Bounds bounds
		{
			get { return new Bounds(transform != null ? transform.position : Vector3.zero, Vector3.zero); }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SpriteRenderer : Renderer
	{
	}
}
