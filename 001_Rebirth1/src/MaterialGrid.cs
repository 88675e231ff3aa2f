using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;
public partial class MaterialGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry a material Item.
	/// </summary>
	public interface IMaterial
	{
		Item MaterialData { get; }
	}
}
