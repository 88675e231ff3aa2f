using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class ChangeWeaponMateriaGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry a Materia.
	/// </summary>
	public interface IMateria
	{
		Materia MateriaData { get; }
	}

	/// <summary>
	/// A plain field, so changing it does not reposition the grid.
	/// </summary>
	public bool favoritePrior = false;

}
