/*
 * Lazily created singleton that loads a Resources asset by name and type. It yields null if the
 * asset is missing or of another type.
 */
using UnityEngine;

namespace Rebirth1.Sys
{
	// 名前でアセットを読む.
	public class AssetCache
	{
		private static AssetCache s_instance = null;

		public static AssetCache instance {
			get {
				if (s_instance == null) {
					s_instance = new AssetCache();
				}
				return s_instance;
			}
		}

		public T Load<T>(string name) where T : Object
		{
			return Resources.Load(name, typeof(T)) as T;
		}
	}
}
