using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class UnlockBikeGrid : GridBase
{

	/// <summary>
	/// Implemented by entries of this grid that carry an UnlockBike.
	/// </summary>
	public interface IUnlockBike
	{
		UnlockBike UnlockBikeData { get; }
	}
}
