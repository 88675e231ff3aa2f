/*
 * Lazily created singleton whose get passes a path and type straight to Resources.Load and returns
 * null when nothing matches.
 */
using UnityEngine;

namespace Rebirth1.Sys
{
	// パスと型でアセットを読む.
	public class ResourceLoadManager
	{
		private static ResourceLoadManager s_instance = null;

		public static ResourceLoadManager instance {
			get {
				if (s_instance == null) {
					s_instance = new ResourceLoadManager();
				}
				return s_instance;
			}
		}

		public Object get(string path, System.Type type)
		{
			return Resources.Load(path, type);
		}
	}
}
