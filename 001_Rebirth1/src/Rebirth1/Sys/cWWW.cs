/*
 * Wraps a Unity WWW request. cNetObject runs wait as a coroutine, which fires exactly one callback
 * when the download ends. Destroy disposes the request and drops both callbacks.
 */
using UnityEngine;
using System.Collections;

namespace Rebirth1.Sys
{
	// WWW のラップ. 読み込みが終わると completeCB (失敗は errorCB) を呼ぶ. cNetObject が待つ.
	public class cWWW
	{
		public delegate void dCallback(cWWW www);

		public dCallback completeCB = null;
		public dCallback errorCB = null;

		private WWW m_www;

		public cWWW(string url)
		{
			m_www = new WWW(url);
		}

		public AssetBundle assetBundle {
			get { return m_www != null ? m_www.assetBundle : null; }
		}

		public float progress {
			get { return m_www != null ? m_www.progress : 0.0f; }
		}

		public void Destroy()
		{
			if (m_www != null) {
				m_www.Dispose();
				m_www = null;
			}
			completeCB = null;
			errorCB = null;
		}

		// 読み込みの終わりを待ってコールバックを呼ぶ.
		public IEnumerator wait()
		{
			yield return m_www;
			// If Destroy ran during the download, no callback fires.
			if (m_www == null) {
				yield break;
			}
			// A null or empty error counts as success.
			if (string.IsNullOrEmpty(m_www.error)) {
				if (completeCB != null) completeCB(this);
			} else {
				if (errorCB != null) errorCB(this);
			}
		}
	}
}
