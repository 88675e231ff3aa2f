/*
 * Asks RequestHelper.getUserCostume for the user's costumes, passing the caller's listener and
 * null; each createProxy call makes a new proxy.
 */
using Rebirth1.Network;

/// <summary>
/// ユーザーのコスチュームを取り寄せて, 結果をリスナーに渡す.
/// </summary>
public class UserCostumeDBProxy
{
	public static UserCostumeDBProxy createProxy()
	{
		return new UserCostumeDBProxy();
	}

	public void loadUserCostume(GetUserCostumeListener.IEventListener listener)
	{
		RequestHelper.getUserCostume(listener, null);
	}
}
