using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class BikeGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry a Bike.
	/// </summary>
	public interface IBike
	{
		Bike BikeData { get; }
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
