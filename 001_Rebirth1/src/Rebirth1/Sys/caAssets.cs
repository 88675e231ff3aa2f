using UnityEngine;

namespace Rebirth1.Sys
{
	// AssetBundle の置き場所.
	public class caAssets
	{
		// WebPlayer のときだけ使う書式. 空ならば PATH_URL から読む.
		public static string PATH_URL_FORMAT = "";
		// AssetBundle を置いたフォルダの URL.
		public static string PATH_URL = "file://" + Application.streamingAssetsPath + "/";
	}
}
