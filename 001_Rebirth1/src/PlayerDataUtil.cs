/// <summary>
/// プレイヤーの装備 (ログインで受け取ったユーザー情報).
/// </summary>
public class PlayerDataUtil
{
	// 装備している武器 (一本目) の ID.
	public static string getWeapon1()
	{
		return gv.Instance.My.EquipWeaponId;
	}

	// 装備しているバイクの ID.
	public static string getBike()
	{
		return gv.Instance.My.EquipBikeId;
	}
}
