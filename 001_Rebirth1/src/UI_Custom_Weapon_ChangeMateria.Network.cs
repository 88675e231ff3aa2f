using Rebirth1.Model;
using Rebirth1.Network;

public partial class UI_Custom_Weapon_ChangeMateria
{
	/// <summary>
	/// The weapon as the server now holds it, after a materia change.
	/// </summary>
	public void onGetWeapon(Weapon weapon)
	{
		SelectedWeapon = weapon;
		setWeaponStatus();
		controlMateriaDisplay();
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

	public void onChangeEquipMateriaFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, HandlerBackToWeaponMenu);
	}

	/// <summary>
	/// The weapon's name and level.
	/// </summary>
	private void setWeaponStatus()
	{
		name.text = selectedWeapon.Name;
		level.text = selectedWeapon.Level + " / " + selectedWeapon.LimitLevel;
	}
}
