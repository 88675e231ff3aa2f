namespace Rebirth1.Sys
{
	// AssetBundle の名前から URL を作る.
	public class cAssetPath
	{
		public static string PathToUrl(string abName)
		{
			return caAssets.PATH_URL + abName + cConst.UNITY3D_EXT;
		}
	}
}
