namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetFriendListListener
	{	
		/// <summary>
		/// The friend list arrives as a List of Friend; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetFriendList( List<Friend> result );
			
			void onGetFriendListFailed();
		}
	}
}
