/*
 * A lazily created shared cache that gives out one Material per shader-and-owner pair, building
 * each shader's owner map on demand.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Rebirth1.Skit
{
	// シェーダーと持ち主ごとにマテリアルを一つ作って使い回す.
	public class MaterialCache
	{
		static MaterialCache s_instance = null;

		Dictionary<Shader, Dictionary<Object, Material>> m_cache = new Dictionary<Shader, Dictionary<Object, Material>>();

		public static MaterialCache instance {
			get {
				if (s_instance == null) {
					s_instance = new MaterialCache();
				}
				return s_instance;
			}
		}

		public Material RequestMaterial(Shader shader, Object owner)
		{
			Dictionary<Object, Material> byOwner;
			if (!m_cache.TryGetValue(shader, out byOwner)) {
				byOwner = new Dictionary<Object, Material>();
				m_cache[shader] = byOwner;
			}
			Material mat;
			// A destroyed cached material compares equal to null in Unity, so it is rebuilt rather
			// than returned.
			if (!byOwner.TryGetValue(owner, out mat) || mat == null) {
				mat = new Material(shader);
				byOwner[owner] = mat;
			}
			return mat;
		}
	}
}
