using UnityEngine;

public partial class UI_Shop
{
	/// <summary>
	/// The one handler of the shop boxes: the answer goes to the handler of the box's shop type.
	/// </summary>
	private void onCompleteHandler_MessageBox(ShopMessageBox.Selected selected)
	{
		switch (ShopMessageBox.Instance.ShopType)
		{
		case GameEnum.Shop.GASOLINE:
			onCompleteHandler_Gasoline(selected);
			break;
		case GameEnum.Shop.EXPAND_WEAPON:
			onCompleteHandler_ExtendWeapon(selected);
			break;
		case GameEnum.Shop.EXPAND_MATERIA:
			onCompleteHandler_ExtendMateria(selected);
			break;
		case GameEnum.Shop.EXPAND_BIKE:
			onCompleteHandler_ExtendBike(selected);
			break;
		case GameEnum.Shop.EXPAND_FRIEND:
			onCompleteHandler_ExtendFriend(selected);
			break;
		default:
			// Buying gems goes on to the gem shop.
			if (selected == ShopMessageBox.Selected.Yes)
			{
				MenuController.Instance.select(MenuController.Menu_Shop_Jem);
			}
			break;
		}
	}

	/// <summary>
	/// Opens the gem shop for a screen that lacks gems.
	/// </summary>
	public static void createForGem(GameObject target)
	{
		MenuController.Instance.select(MenuController.Menu_Shop_Jem);
	}
}
