using UnityEngine;
using Rebirth1.Network;

public partial class UI_Shop : UseCrystalListener.IEventListener, GetUserDataListener.IEventListener
{
	/// <summary>
	/// Yes on a shop box spends the crystals for its purpose on the server.
	/// </summary>
	private void useCrystal(ShopMessageBox.Selected selected, GameEnum.Shop purpose, long cost)
	{
		if (selected != ShopMessageBox.Selected.Yes)
		{
			return;
		}
		ShopType = purpose;
		useGemCount = cost;
		UseCrystalRequest.send(new UseCrystalListener(this), purpose);
	}

	public void onUseCrystal(UseCrystalResponse response)
	{
		// The new limits and the crystals left come with the user data.
		RequestHelper.getUserData(this);
	}

	public void onUseCrystalFailed(int errorCode)
	{
		if (errorCode == UseCrystalListener.NOT_ENOUGH_WALLET)
		{
			MessageBox.createForShop(MessageResource.getText(MessageResource.Common.GEM_SHOP_SHORTAGE), this.gameObject, delegate { createForGem(this.gameObject); });
			return;
		}
		CommonErrorHelper.execute(errorCode, null);
	}

	public void onGetUserData(gv.User result)
	{
		gv.Instance.My = result;
		setBoxCount();
	}

	public void onGetUserDataFailed()
	{
		CommonErrorHelper.showError(CommonErrorHelper.Type.NETWORK);
	}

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
