namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetFriendRequestListListener
	{	
		/// <summary>
		/// Pending friend requests arrive as a List of FriendRequest; failure carries no error
		/// code.
		/// </summary>
		public interface IEventListener
		{
			void onGetFriendRequestList( List<FriendRequest> list );
			
			void onGetFriendRequestListFailed();
		}
	}
}
