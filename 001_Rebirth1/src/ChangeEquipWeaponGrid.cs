using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class ChangeEquipWeaponGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry a Weapon.
	/// </summary>
	public interface IWeapon
	{
		Weapon WeaponData { get; }
	}

	/// <summary>
	/// A plain field, so changing it does not reposition the grid.
	/// </summary>
	public bool favoritePrior = false;
}
