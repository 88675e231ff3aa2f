namespace Rebirth1.Network
{
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	public class GetReceivedGiftListListener
	{
		/// <summary>
		/// Received gifts use ReceivedGift, a different type from Gift; failure carries no error
		/// code.
		/// </summary>
		public interface IEventListener
	    {
		    void onGetReceivedGiftList( List<ReceivedGift> result );
		
			void onGetReceivedGiftListFailed();
	    }
	}
}
