/// <summary>
/// チェイスとデュエルで使う数字のアトラス
/// </summary>
public class cChaseDuelAtlas
{
}
