// Stand-in for the iOS in-app purchase plug-in (StoreKit, "__Internal"): see README.md, "Stand-ins".
using UnityEngine;

// No store can be reached here: product requests and purchases are answered as failed, so nothing
// is ever paid. The answers go, as the plug-in's do, by message to the object named at init.
public static class StoreKitPlugin
{
	private static string s_GameObjectName;

	public static void _initInAppPurchase(string gameObjectName)
	{
		s_GameObjectName = gameObjectName;
	}

	public static bool _requestProductData(string productIds)
	{
		Send("failedReceiveProductData", productIds);
		return true;
	}

	public static bool _purchaseProduct(string productIdAndQuantity)
	{
		Send("failedPurchaseProduct", productIdAndQuantity);
		return true;
	}

	public static void _releaseInAppPurchase()
	{
		s_GameObjectName = null;
	}

	// No transaction is ever opened, so there is none to finish.
	public static void _finishTransaction()
	{
	}

	private static void Send(string method, string message)
	{
		GameObject target = s_GameObjectName == null ? null : GameObject.Find(s_GameObjectName);
		if (target != null)
		{
			target.SendMessage(method, message);
		}
	}
}
