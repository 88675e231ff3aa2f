using UnityEngine;
using Rebirth1.Model;

public partial class UI_Shop : MenuContents
{
	#region Inspector Field
	[SerializeField] private UILabel wepaonPossession;
	[SerializeField] private UILabel materiaPossession;
	[SerializeField] private UILabel bikePossession;
	[SerializeField] private UILabel friendCount;
	#endregion

	#region Property
	private GameEnum.Shop ShopType { set {
			shopType = value;
		}}

    /// <summary>
    /// Besides storing the count, this setter can switch the shop type from GACHA_JEWEL to GACHA_2.
    /// </summary>
    private long useGemCount { set
        {
			usedGemCount = value;

			// Reads the user on every assignment, so the check uses the current gem count.
			long gems = gv.Instance.My.Crystal;

			//課金で足りないのか、くじ引きで足りないのかで分岐させる
			if (gems + usedGemCount >= 0)
			{
				// Switches only when gems are negative, the count is non-zero and the sum is at
				// least zero. Example: gems -5 and count 10 give a sum of 5, so the type switches.
				// Gems 3 or count 0 leave it unchanged.
				if (gems < 0 && usedGemCount != 0)
				{
					if (shopType == GameEnum.Shop.GACHA_JEWEL)
					{
						ShopType = GameEnum.Shop.GACHA_2;
					}
				}
			}
		} }
	#endregion

	#region Local Field 
	/// <summary>
	/// The shop type starts at PURCHASE until something else sets it.
	/// </summary>
	private GameEnum.Shop shopType = GameEnum.Shop.PURCHASE;
	private long usedGemCount = 0;
	#endregion

	public override void onEnter (CompleteEventHandler handler)
	{
		setBoxCount();
    }

	private void setBoxCount()
	{
		gv.User my = gv.Instance.My;
		wepaonPossession.text = my.WeaponCount + "/" + my.LimitedWeaponCount;
		materiaPossession.text = my.MateriaCount + "/" + my.LimitedMateriaCount;
		bikePossession.text = my.BikeCount + "/" + my.LimitedBikeCount;
		friendCount.text = my.FriendCount + "/" + my.LimitedFriendCount;
	}

	//課金でガソリン購入
	public void onClick_BuyJem()
	{
		// Each button opens a new message box and sends the answer to
		// onCompleteHandler_MessageBox. The box's ShopType identifies the purchase.
		var messageBox = MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>();
		messageBox.Purpose =
				PrideTix.GStringUtil.getText ("MessageBox", "message_shop_buyJem_0");
        // Buying gems costs no gems, so the cost is zero.
        messageBox.Cost = 0;
		messageBox.ShopType = GameEnum.Shop.PURCHASE;
		messageBox.setCompleteHandler(onCompleteHandler_MessageBox);
	}

	//マップ画面のガソリン使用～の奴を減らしてUI_MapSceneSceneのメンバ変数のガソリンとくらすとを書き換えないといけない。staticは使わず、こういう形式で良し
	public void onClick_RecoveryGasoline()
	{
		var messageBox = MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>();
		messageBox.Purpose =
			PrideTix.GStringUtil.getText ("MessageBox", "message_shop_recoverGasoline_0");
		// The cost comes from GameEnum.balance, so price changes belong there, not here.
		messageBox.Cost = GameEnum.balance.Cost_GASOLINE;
		messageBox.ShopType = GameEnum.Shop.GASOLINE;
        messageBox.setCompleteHandler(onCompleteHandler_MessageBox);
	}

	//武器拡張
	public void onClick_ExtendWeapon()
	{
		var messageBox = MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>();
		// The four expansion buttons share one message text and differ only in cost and ShopType.
		messageBox.Purpose =
			PrideTix.GStringUtil.getText ("MessageBox", "message_shop_expansion_0");
		messageBox.Cost = GameEnum.balance.Cost_EXPAND_WEAPON;
		messageBox.ShopType = GameEnum.Shop.EXPAND_WEAPON;
        messageBox.setCompleteHandler(onCompleteHandler_MessageBox);

	}

	//強化外拡張
	public void onClick_ExtendMateria()
	{
		var messageBox = MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>();
		messageBox.Purpose =
			PrideTix.GStringUtil.getText ("MessageBox", "message_shop_expansion_0");
		messageBox.Cost = GameEnum.balance.Cost_EXPAND_MATERIA;
		messageBox.ShopType = GameEnum.Shop.EXPAND_MATERIA;
        messageBox.setCompleteHandler(onCompleteHandler_MessageBox);

	}

	//バイク拡張
	public void onClick_ExtendBike()
	{
		var messageBox = MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>();
		messageBox.Purpose =
			PrideTix.GStringUtil.getText ("MessageBox", "message_shop_expansion_0");
		messageBox.Cost = GameEnum.balance.Cost_EXPAND_BIKE;
		messageBox.ShopType = GameEnum.Shop.EXPAND_BIKE;
        messageBox.setCompleteHandler(onCompleteHandler_MessageBox);

}

	//フレンド拡張
	public void onClick_ExtendFriend()
	{
		var messageBox = MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>();
		messageBox.Purpose =
			PrideTix.GStringUtil.getText ("MessageBox", "message_shop_expansion_0");
		messageBox.Cost = GameEnum.balance.Cost_EXPAND_FRIEND;
		messageBox.ShopType = GameEnum.Shop.EXPAND_FRIEND;
        messageBox.setCompleteHandler(onCompleteHandler_MessageBox);

	}

	#region CallbackMethod

	#region ShopMessageBoxと１回分ある
	private void onCompleteHandler_Gasoline(ShopMessageBox.Selected selected) {
		useCrystal(selected, GameEnum.Shop.GASOLINE, GameEnum.balance.Cost_GASOLINE);
    }

	private void onCompleteHandler_ExtendWeapon(ShopMessageBox.Selected selected) {
		useCrystal(selected, GameEnum.Shop.EXPAND_WEAPON, GameEnum.balance.Cost_EXPAND_WEAPON);
    }

	private void onCompleteHandler_ExtendMateria(ShopMessageBox.Selected selected) {
		useCrystal(selected, GameEnum.Shop.EXPAND_MATERIA, GameEnum.balance.Cost_EXPAND_MATERIA);
    }

	private void onCompleteHandler_ExtendBike(ShopMessageBox.Selected selected) {
		useCrystal(selected, GameEnum.Shop.EXPAND_BIKE, GameEnum.balance.Cost_EXPAND_BIKE);
    }

	private void onCompleteHandler_ExtendFriend(ShopMessageBox.Selected selected) {
		useCrystal(selected, GameEnum.Shop.EXPAND_FRIEND, GameEnum.balance.Cost_EXPAND_FRIEND);
    }
    #endregion

	#endregion
}
