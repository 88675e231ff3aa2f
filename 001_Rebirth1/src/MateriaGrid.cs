using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class MateriaGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry a Materia.
	/// </summary>
	public interface IMateria
	{
		Materia MateriaData { get; }
	}

	bool favoritePrior = false;

	/// <summary>
	/// Set-only; re-sorts only when the value actually changes.
	/// </summary>
	public bool FavoritePrior
	{
		set
		{
			if (favoritePrior != value)
			{
				favoritePrior = value;
				Reposition();
			}
		}
	}

}
