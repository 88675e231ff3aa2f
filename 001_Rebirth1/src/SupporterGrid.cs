using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class SupporterGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry a Supporter.
	/// </summary>
	public interface ISupporter
	{
		Supporter SupporterData { get; }
	}
}
