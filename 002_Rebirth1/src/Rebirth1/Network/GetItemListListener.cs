namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetItemListListener
	{
		/// <summary>
		/// Items arrive as a List of Item; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetItemList( List<Item> result );
			
			void onGetItemListFailed();
		}
	}
}
