using System.Collections.Generic;
using UnityEngine;

public partial class UI_Custom_Weapon_Create
{
	/// <summary>
	/// Sockets beyond the recipe's slot count are locked; no materia is set on a new weapon.
	/// </summary>
	private void controlMateriaDisplay()
	{
		for (int i = 0; i < MateriaSlotCount; ++i)
		{
			materiaLock[i].SetActive(i >= SelectedWeaponData.UnlockMateriaSlotNum);
			weaponMateria[i].SetActive(false);
		}
	}

	/// <summary>
	/// Starts the material objects afresh.
	/// </summary>
	private void initializeAssignObjectList()
	{
		MaterialObjectList = new List<GameObject>();
		GetMaterialIndex = 0;
	}
}
