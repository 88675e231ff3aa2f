using System.Collections.Generic;
using Rebirth1.Model;
using Rebirth1.Network;

public partial class UI_Custom_Weapon_ChangeMateria
{
	/// <summary>
	/// The weapon as the server now holds it, after a materia change: the sockets and the list are
	/// read again from the server's answers.
	/// </summary>
	public void onGetWeapon(Weapon weapon)
	{
		SelectedWeapon = weapon;
		setWeaponStatus();
		RequestHelper.getMateriaList(this);
	}

	public void onGetWeaponFailed()
	{
		CommonErrorHelper.execute(ErrorCode.Error_Weapon_Not_Exist, HandlerBackToWeaponMenu);
	}

	/// <summary>
	/// A changed socket is shown once the weapon has been fetched again.
	/// </summary>
	public void onChangeEquipMateria(ChangeEquipMateriaResponse response)
	{
		RequestHelper.getWeapon(this, selectedWeapon.Id);
	}

	/// <summary>
	/// A refused change (a locked socket, a materia that is gone) is told, and the sockets show the
	/// weapon as the server still holds it.
	/// </summary>
	public void onChangeEquipMateriaFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, HandlerBackToWeaponMenu);
		changeEquipMateria();
	}

	/// <summary>
	/// The weapon's name, level and protect marker.
	/// </summary>
	private void setWeaponStatus()
	{
		name.text = selectedWeapon.Name;
		level.text = selectedWeapon.Level + " / " + selectedWeapon.LimitLevel;
		isProtect.SetActive(selectedWeapon.Protected);
	}

	/// <summary>
	/// The materia-change scenes (CustomMenu): a change or release sets the materia chosen in the
	/// list in the selected socket, unless it is the one just taken off, and sends the sockets in
	/// their order; the error scenes (a protected weapon) tell the player and keep the sockets.
	/// </summary>
	public void playScene(string sceneName)
	{
		if (sceneName == GameScene.CustomMenu_WeaponChangeMateriaError || sceneName == GameScene.CustomMenu_WeaponChangeMateriaReleaseError)
		{
			CommonErrorHelper.execute(ErrorCode.Error_Protected_Item, HandlerBackToWeaponMenu);
			changeEquipMateria();
			return;
		}
		Materia equipped = getEquippedMateria(selectNumber);
		if (selectedMateria != null && (equipped == null || equipped.Id != selectedMateria.Id))
		{
			equipmentMaterias[selectNumber] = selectedMateria;
		}
		SelectedMateria = null;
		RequestHelper.changeEquipMateria(this, selectedWeapon.Id, new List<Materia>(equipmentMaterias));
	}
}
