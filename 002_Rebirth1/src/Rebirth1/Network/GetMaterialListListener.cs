namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetMaterialListListener
	{	
		/// <summary>
		/// Materials arrive as a List of Item, the same type as the item list; failure has no code.
		/// </summary>
		public interface IEventListener
		{
			void onGetMaterialList( List<Item> result );
			
			void onGetMaterialListFailed();
		}
	}
}
