/// <summary>
/// 武器の種類の情報: 種類のアイコンのプレハブ.
/// </summary>
public class WeaponData
{
	public static string getPrefabName(string mId)
	{
		return "UI/Prefab/Icon/Weapon/" + mId + "/CommonWeaponIcon";
	}
}
