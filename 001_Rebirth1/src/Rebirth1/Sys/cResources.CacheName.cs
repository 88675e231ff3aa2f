/*
 * The cache key is the object name; the bundle name plays no part.
 */
namespace Rebirth1.Sys
{
	public partial class cResources
	{
		// キャッシュに登録する名前. 同じ名前のアセットはバンドルをまたいで一つにまとめ, リンク数で数える.
		static string changeName(string abName, string objName)
		{
			return objName;
		}
	}
}
