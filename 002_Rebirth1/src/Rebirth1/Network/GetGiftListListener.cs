namespace Rebirth1.Network
{	
	using System.Collections.Generic;

	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	public class GetGiftListListener
	{
		/// <summary>
		/// Gifts arrive as a List of Gift; failure carries no error code.
		/// </summary>
		public interface IEventListener
	    {
		    void onGetGiftList( List<Gift> result );
			
			void onGetGiftListFailed();
	    }
	}
}
