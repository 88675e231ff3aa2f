namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetBikeListener
	{
		/// <summary>
		/// Success delivers a single Bike; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetBike( Bike data );
			
			void onGetBikeFailed();
		}
	}
}
