/*
 * Loads assets from Resources once per path and caches them in a static dictionary, so later
 * requests for the same path reuse the stored cAssetData.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// アセットの読み込み
/// </summary>
public static class Loader
{
	/// <summary>
	/// 読み込んだアセット
	/// </summary>
	public class cAssetData
	{
		private Object[] m_Objs;

		public cAssetData(params Object[] objs)
		{
			m_Objs = objs;
		}

		public Object GetObj(int index)
		{
			return m_Objs[index];
		}
	}

	/// <summary>
	/// 読み込んだアセットをパスごとに持つ
	/// </summary>
	public static class AssetStockManager
	{
		private static Dictionary<string, cAssetData> s_Stock = new Dictionary<string, cAssetData>();

		public static cAssetData GetAsset(string path)
		{
			cAssetData asset;
			if (!s_Stock.TryGetValue(path, out asset)) {
				// The single loaded object sits at index 0; a path that loads nothing is cached
				// too, holding null.
				asset = new cAssetData(Resources.Load(path));
				s_Stock[path] = asset;
			}
			return asset;
		}
	}
}
