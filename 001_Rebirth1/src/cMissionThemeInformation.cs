/// <summary>
/// ミッションのテーマ
/// </summary>
public class cMissionThemeInformation
{
}
