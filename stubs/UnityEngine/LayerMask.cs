// Stand-in for the Unity engine (LayerMask): see README.md, "Stand-ins".
using System.Collections.Generic;

namespace UnityEngine
{
	public struct LayerMask
	{
		// Unity's built-in layers; the project's own layers (its settings are not here) take the
		// free user slots, 8 to 31, in the order their names are first asked for.
		private static readonly List<string> s_Names = new List<string>
		{
			"Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", ""
		};

		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName))
			{
				return -1;
			}
			int layer = s_Names.IndexOf(layerName);
			if (layer < 0 && s_Names.Count < 32)
			{
				s_Names.Add(layerName);
				layer = s_Names.Count - 1;
			}
			return layer;
		}
	}
}
