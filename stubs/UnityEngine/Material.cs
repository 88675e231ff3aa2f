// Stand-in for the Unity engine (Material): see README.md, "Stand-ins".
using System.Collections.Generic;

namespace UnityEngine
{
	// Keeps its properties by name; nothing is drawn.
	public class Material : Object
	{
		private readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
		private readonly Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();

		// The geometry queue, where an opaque shader puts it.
		private int m_RenderQueue = 2000;

		// For a blank placeholder (Resources.Load and the like).
		internal Material() : this((Shader)null)
		{
		}

		public Material(Shader shader)
		{
			this.shader = shader;
			name = shader != null ? shader.name : "";
		}

		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			m_RenderQueue = source.m_RenderQueue;
			m_Textures = new Dictionary<string, Texture>(source.m_Textures);
			m_Colors = new Dictionary<string, Color>(source.m_Colors);
		}

		public Shader shader { get; set; }

		public int renderQueue
		{
			get { return m_RenderQueue; }
			set { m_RenderQueue = value; }
		}

		public Texture mainTexture
		{
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public void SetTexture(string propertyName, Texture texture)
		{
			m_Textures[propertyName] = texture;
		}

		public Texture GetTexture(string propertyName)
		{
			Texture texture;
			return m_Textures.TryGetValue(propertyName, out texture) ? texture : null;
		}

		public void SetColor(string propertyName, Color color)
		{
			m_Colors[propertyName] = color;
		}

		public Color GetColor(string propertyName)
		{
			Color color;
			return m_Colors.TryGetValue(propertyName, out color) ? color : Color.white;
		}
	}
}
