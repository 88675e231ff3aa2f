
/// <summary>
/// Purchase からの通知を受けるインターフェース
/// </summary>
public interface IPurchaseNotify
{
	/// <summary>
	/// 購入呼出後、ストアでの購入に失敗したとき
	/// </summary>
	void onPurchaseFailed();

	/// <summary>
	/// 購入呼出後、ストアでの購入をキャンセルしたとき
	/// </summary>
	void onPurchaseCancel();

	/// <summary>
	/// 購入呼出後、ストアでの購入に成功したとき
	/// </summary>
	void onPurchaseStoreSuccess(string productId, string receipt, string purchaseInfo, string signature);

	void onInitializeSuccess();

	void onCheckProductListSuccess();

	void onCheckProductListFailed(string error);
}
