using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class GiftGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry a received gift and its Gift.
	/// </summary>
	public interface IGift
	{
		ReceivedGift ReceivedGiftData { get; }
		Gift GiftData { get; }
	}
}
