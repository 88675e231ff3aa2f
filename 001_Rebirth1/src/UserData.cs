/*
 * The player's data as the screens read and change it (MenuContents.user): the server's settings
 * that the screens follow, the owned weapons and items (the client's copy in ServerData) and the
 * weapon change; the screens' history (the menu stack).
 */
using System;
using System.Collections.Generic;
using Rebirth1.Manager;
using Rebirth1.Model;
using Rebirth1.Network;

public class UserData
{
	private static UserData s_instance = new UserData();

	public static UserData Instance { get { return s_instance; } }

	public ConfigManager ServerDependency { get { return ConfigManager.getInstance(); } }

	/// <summary>
	/// The user's own comment.
	/// </summary>
	public string SelfIntroduction
	{
		get { return gv.Instance.My.Introduction; }
		set { gv.Instance.My.Introduction = value; }
	}

	/// <summary>
	/// The user's nationality code.
	/// </summary>
	public string nationality
	{
		get { return gv.Instance.My.Nationality; }
		set { gv.Instance.My.Nationality = value; }
	}

	/// <summary>
	/// The code that other players find the user by: the user's id.
	/// </summary>
	public string FriendCode { get { return gv.Instance.My.UserId; } }

	public void getNationalityList(GetNationalityListListener.IEventListener listener)
	{
		RequestHelper.getNationalityList(listener);
	}

	public void getEventMissionList(EventInfo eventInfo, IGetEventMissionListListener listener)
	{
		RequestHelper.getEventMissionListFromEventId(listener, eventInfo);
	}

	public void getMissionList(IGetMissionListListener listener)
	{
		RequestHelper.getMissionList(listener);
	}

	public List<Weapon> getWeaponList()
	{
		return ServerData.Instance.getUserWeapon();
	}

	public Weapon getWeapon(int id)
	{
		return ServerData.Instance.getUserWeapon().Find(weapon => weapon.Id == id.ToString());
	}

	public void addData(Item item)
	{
		ServerData.Instance.addUserItem(new List<Item> { item });
	}

	/// <summary>
	/// Equips the weapons in turn; complete hears each once it is equipped.
	/// </summary>
	public void changeWeapon(List<Weapon> list, Action<Weapon> complete)
	{
		foreach (Weapon weapon in list)
		{
			ChangeEquipWeaponRequest.send(new ChangeEquipWeaponListener(new ChangeWeapon(weapon, complete)), weapon);
		}
	}

	private class ChangeWeapon : ChangeEquipWeaponListener.IEventListener
	{
		private Weapon weapon;
		private Action<Weapon> complete;

		public ChangeWeapon(Weapon weapon, Action<Weapon> complete)
		{
			this.weapon = weapon;
			this.complete = complete;
		}

		public void onChangeEquipWeapon(ChangeEquipWeaponResponse response)
		{
			gv.Instance.My.EquipWeaponId = weapon.Id;
			complete(weapon);
		}

		public void onChangeEquipWeaponFailed(int errorCode)
		{
			CommonErrorHelper.execute(errorCode, null);
		}
	}

	/// <summary>
	/// The user's data is fetched from the server again (the menu's user info shows it).
	/// </summary>
	public void refleshUserInfo()
	{
		RequestHelper.getUserData(new GetUserDataListener.beginMainMenuListener());
	}

	public static List<string> getHistoryList()
	{
		return MenuController.Instance.MenuStack;
	}
}
