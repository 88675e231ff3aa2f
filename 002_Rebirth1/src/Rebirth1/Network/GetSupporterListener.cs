namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetSupporterListener
	{
		/// <summary>
		/// Success delivers a single Supporter; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetSupporter( Supporter result );
			
			void onGetSupporterFailed();
		}
	}
}
