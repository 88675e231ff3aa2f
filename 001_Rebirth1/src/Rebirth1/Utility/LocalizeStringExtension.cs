namespace Rebirth1.Utility
{
	/// <summary>
	/// 文字列のキーから表示する文 (言語の表, "@Config/" の設定も表の行).
	/// </summary>
	public static class LocalizeStringExtension
	{
		/// <summary>
		/// The key's text; never null (an empty text for no key).
		/// </summary>
		public static string LocNotNull(this string key)
		{
			return RebirthUtil.getLocalizedMessage(key) ?? "";
		}
	}
}
