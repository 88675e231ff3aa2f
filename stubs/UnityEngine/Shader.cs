// Stand-in for the Unity engine (Shader): see README.md, "Stand-ins".
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		// No shaders are compiled here: each name stands for one Shader object.
		public static Shader Find(string name)
		{
			Shader shader;
			if (!s_Shaders.TryGetValue(name, out shader))
			{
				shader = new Shader();
				shader.name = name;
				s_Shaders.Add(name, shader);
			}
			return shader;
		}
	}
}
