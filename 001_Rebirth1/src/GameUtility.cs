/// <summary>
/// ゲーム共通の文言: 番号で引く共通の言葉 (表のキーは "CommonLanguage_" + 番号).
/// </summary>
public static class GameUtility
{
	public static string getCommonLanguage(int id)
	{
		return RebirthUtil.getLocalizedMessage("CommonLanguage_" + id);
	}
}
