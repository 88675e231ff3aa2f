/*
 * Coroutine that builds the skit atlas manager, waits one frame, then fills the debug list with
 * one label per skit id.
 */
using UnityEngine;
using System.Collections;
using Rebirth1.Sys;

namespace Rebirth1.Skit {
	public partial class mbSkit : MonoBehaviour {
		// スキット一覧の読み込み
		private IEnumerator LoadListCoroutine() {
			// 立ち絵アトラスの管理
			m_SkitAtlasManager = new cAtlasManager(m_SkitAtlas);
			yield return null;

			// デバッグ表示用の一覧 (いま作っているスキットデータ)
			m_SkitList = new int[] { 0 };
			m_DebugViewList = new string[m_SkitList.Length];
			for (int i = 0; i < m_SkitList.Length; ++i) {
				// Id 0 becomes "SKIT 000" and id 7 becomes "SKIT 007".
				m_DebugViewList[i] = "SKIT " + m_SkitList[i].ToString("000");
			}
			m_DebugSelect = 0;
			// The debug view is on only in development builds.
			m_Debug = Debug.isDebugBuild;
		}
	}
}
