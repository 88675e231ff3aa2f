using System.Collections.Generic;
using UnityEngine;

public partial class UI_Custom_Weapon_Decomposition
{
	/// <summary>
	/// Starts the material objects afresh.
	/// </summary>
	private void initializeAssignObjectList()
	{
		MaterialObjectList = new List<GameObject>();
		GetMaterialIndex = 0;
	}
}
