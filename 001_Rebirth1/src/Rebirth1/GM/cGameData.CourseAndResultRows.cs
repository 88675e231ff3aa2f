/*
 * Chase course and result-row helpers on the game data: ground height by a downward raycast, fixed
 * depth and reflection distances, and per-name result row data created on first request.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1.GM
{
	// チェイスのコースとリザルトの行の情報.
	public partial class cGameData
	{
		// 跳ね返りを判定する奥行きの距離
		private const float REFLECT_DIST = 30.0f;

		/// <summary>
		/// リザルトの行の情報 (行の名前で引く)
		/// </summary>
		public class cLocalData
		{
			public string animation = "";
		}

		private Dictionary<string, cLocalData> m_local = new Dictionary<string, cLocalData>();

		// x, z の地面の高さ (y) : 上から下へ当たりを取る
		public Vector2 GetPosReferY(float x, float z)
		{
			RaycastHit hit;
			float y = 0.0f;
			// The ray starts at y 1000 and points straight down, so only ground below that height
			// is found.
			if (Physics.Raycast(new Vector3(x, 1000.0f, z), new Vector3(0.0f, -1.0f, 0.0f), out hit)) {
				// A hit 990 away gives ground y 10; with no hit, y stays 0. The returned vector
				// pairs x with that height, not with z.
				y = 1000.0f - hit.distance;
			}
			return new Vector2(x, y);
		}

		// ローカル座標の奥行きの差を距離にする
		public static float PosToZDist(float z)
		{
			// The depth value is returned unchanged.
			return z;
		}

		public static float GetReflectDist()
		{
			return REFLECT_DIST;
		}

		public cLocalData GetLocalFromLocal(string name)
		{
			cLocalData data;
			// A name seen for the first time gets an empty entry, so later calls return that same
			// object.
			if (!m_local.TryGetValue(name, out data)) {
				data = new cLocalData();
				m_local[name] = data;
			}
			return data;
		}
	}
}
