/*
 * A customize box tied to one CustomType, with a label and a value label. A static create places
 * it under a parent at a position for a given type. An extend handler and the shop message box
 * methods also belong to it.
 */
using UnityEngine;
using Rebirth1.Network;

/// <summary>
/// カスタム用ボタン
/// </summary>
public class UI_CustomBox : MyMonoBehaviour, GetUserDataListener.IEventListener {
    /// <summary>
    /// Members take the implicit values 0 to 4 in declared order, so reordering them changes any
    /// stored integer value.
    /// </summary>
    public enum CustomType {
        Weapon,
        Materia,
        Bike,
        Costume,
        Material,
    }
	
	[SerializeField]
	private UILabel boxLabel = null;
	
	[SerializeField]
	private UILabel boxValue = null;
	
	// 選択された項目
	private CustomType SelectedCustomType = CustomType.Weapon;
	
	/// <summary>
	/// Static; the parent, position and type all come in as arguments.
	/// </summary>
	public static void create(GameObject parent, Vector3 pos, CustomType type) {
		GameObject obj = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_CUSTOM_BOX_PREFAB));
		obj.transform.localPosition = pos;
		UI_CustomBox node = obj.GetComponent<UI_CustomBox>();
		node.SelectedCustomType = type;
		node.setCustomData();
    }

	// customType取得
	public void setCustomData() {
		// The counts shown are those the server reports now.
		RequestHelper.getUserData(this);
	}

	public void onGetUserData(gv.User result) {
		gv.Instance.My = result;
		gv.User my = result;
		boxLabel.text = SelectedCustomType.ToString();
		switch (SelectedCustomType) {
		case CustomType.Weapon:
			boxValue.text = my.WeaponCount + "/" + my.LimitedWeaponCount;
			break;
		case CustomType.Materia:
			boxValue.text = my.MateriaCount + "/" + my.LimitedMateriaCount;
			break;
		case CustomType.Bike:
			boxValue.text = my.BikeCount + "/" + my.LimitedBikeCount;
			break;
		default:
			boxValue.text = "";
			break;
		}
	}

    // 拡張ボタン押下
    public void onClick_Extend() {
		switch (SelectedCustomType) {
		case CustomType.Weapon:
			openShopMessageBox(GameEnum.Shop.EXPAND_WEAPON);
			break;
		case CustomType.Materia:
			openShopMessageBox(GameEnum.Shop.EXPAND_MATERIA);
			break;
		case CustomType.Bike:
			openShopMessageBox(GameEnum.Shop.EXPAND_BIKE);
			break;
		}
    }

    #region ShopMessageBox

    /// <summary>
    /// Takes a GameEnum.Shop to choose which shop the message box concerns.
    /// </summary>
    private void openShopMessageBox( GameEnum.Shop shopType ) {
		ShopMessageBox messageBox = MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>();
		messageBox.Purpose = PrideTix.GStringUtil.getText("MessageBox", "message_shop_expansion_0");
		messageBox.Cost = shopType == GameEnum.Shop.EXPAND_WEAPON ? GameEnum.balance.Cost_EXPAND_WEAPON
			: shopType == GameEnum.Shop.EXPAND_MATERIA ? GameEnum.balance.Cost_EXPAND_MATERIA : GameEnum.balance.Cost_EXPAND_BIKE;
		messageBox.ShopType = shopType;
		messageBox.setCompleteHandler(onSelectedShopMessageBox);
	}

    /// <summary>
    /// Receives the ShopMessageBox.Selected choice from the box that openShopMessageBox opens.
    /// </summary>
    private void onSelectedShopMessageBox(ShopMessageBox.Selected selected) {
		if (selected != ShopMessageBox.Selected.Yes) {
			return;
		}
		// 拡張後の上限はユーザー情報で受け取る
		new UseCrystalRequest().send(ShopMessageBox.Instance.ShopType, setCustomData,
			delegate(int errorCode, string message, string errors) { CommonErrorHelper.execute(errorCode, null); });
    }

	public void onGetUserDataFailed() {
	}

    #endregion ShopMessageBox
}
