/*
 * Asks RequestHelper.getWeapon for the weapon with the given id, passing the caller's listener
 * along.
 */
using Rebirth1.Network;

/// <summary>
/// 武器を取り寄せて, 結果をリスナーに渡す.
/// </summary>
public class WeaponDBProxy
{
	public static WeaponDBProxy createProxy()
	{
		return new WeaponDBProxy();
	}

	public void loadWeapon(string id, GetWeaponListener.IEventListener listener)
	{
		RequestHelper.getWeapon(listener, id);
	}
}
