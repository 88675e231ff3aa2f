using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class UnlockWeaponGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry an UnlockWeapon.
	/// </summary>
	public interface IUnlockWeapon
	{
		UnlockWeapon UnlockWeaponData { get; }
	}
}
