using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Model;

public partial class FriendGrid : GridBase
{
	/// <summary>
	/// Implemented by entries of this grid that carry a Friend.
	/// </summary>
	public interface IFriend
	{
		Friend FriendData { get; }
	}
}
