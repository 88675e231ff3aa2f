/// <summary>
/// ミッションの曜日
/// </summary>
public enum eDayOfWeek
{
	NONE = 0,
}
