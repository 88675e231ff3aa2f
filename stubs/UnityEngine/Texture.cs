// Stand-in for the Unity engine (Texture, Texture2D, Cubemap): see README.md, "Stand-ins".
namespace UnityEngine
{
	// No pixels are kept: a texture is its name and size.
	public class Texture : Object
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public class Texture2D : Texture
	{
		private static Texture2D s_White;

		// Unity's built-in 4 by 4 white texture.
		public static Texture2D whiteTexture
		{
			get
			{
				if (s_White == null)
				{
					s_White = new Texture2D();
					s_White.name = "UnityWhite";
					s_White.width = 4;
					s_White.height = 4;
				}
				return s_White;
			}
		}
	}

	public class Cubemap : Texture
	{
	}
}
