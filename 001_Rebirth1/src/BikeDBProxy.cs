/*
 * Asks for one bike by id through RequestHelper.getBike, and the listener given hears the answer.
 */
using Rebirth1.Network;

/// <summary>
/// バイクを取り寄せて, 結果をリスナーに渡す.
/// </summary>
public class BikeDBProxy
{
	public static BikeDBProxy createProxy()
	{
		return new BikeDBProxy();
	}

	public void loadBike(string id, GetBikeListener.IEventListener listener)
	{
		RequestHelper.getBike(listener, id);
	}
}
