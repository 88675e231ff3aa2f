namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetBikeListListener
	{	
		/// <summary>
		/// Bikes arrive as a List of Bike; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetBikeList( List<Bike> list );
			
			void onGetBikeListFailed();
		}
	}
}
