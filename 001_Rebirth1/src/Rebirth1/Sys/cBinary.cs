namespace Rebirth1.Sys
{
	// バイナリ (AssetBundle) の読み込み.
	public class cBinary
	{
		public static cWWW Load(string url)
		{
			return cNetObject.Hit(url);
		}
	}
}
