/// <summary>
/// マップパーツの床の情報
/// </summary>
public class cFloorInfo
{
}
