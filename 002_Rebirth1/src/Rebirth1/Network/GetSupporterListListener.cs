namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetSupporterListListener
	{
		/// <summary>
		/// Supporters arrive as a List of Supporter; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetSupporterList( List<Supporter> result );
			
			void onGetSupporterListFailed();
		}
	}
}
