/*
 * Runs downloads on one hidden object that survives scene loads. Hit wraps a URL in cWWW and
 * starts its wait coroutine there; Hit_AssetBundle also attaches both callbacks.
 */
using UnityEngine;

namespace Rebirth1.Sys
{
	// 通信オブジェクト. シーンをまたいで残り, cWWW の読み込みを待つ.
	public class cNetObject : MonoBehaviour
	{
		private static cNetObject s_inst = null;

		private static cNetObject inst {
			get {
				if (s_inst == null) {
					GameObject obj = new GameObject("cNetObject");
					DontDestroyOnLoad(obj);
					s_inst = obj.AddComponent<cNetObject>();
				}
				return s_inst;
			}
		}

		// url を読み込む.
		public static cWWW Hit(string url)
		{
			cWWW www = new cWWW(url);
			inst.StartCoroutine(www.wait());
			return www;
		}

		// AssetBundle を読み込む.
		public static cWWW Hit_AssetBundle(string url, string abName, cWWW.dCallback success, cWWW.dCallback failure)
		{
			cWWW www = Hit(url);
			// Setting callbacks after the coroutine starts still works, because wait first yields
			// until the download ends.
			www.completeCB = success;
			www.errorCB = failure;
			return www;
		}
	}
}
