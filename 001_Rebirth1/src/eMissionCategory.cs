/// <summary>
/// ミッションのカテゴリ
/// </summary>
public enum eMissionCategory
{
	NONE = 0,
}
