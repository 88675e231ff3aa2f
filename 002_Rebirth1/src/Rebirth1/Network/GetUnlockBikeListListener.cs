namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;

	public class GetUnlockBikeListListener
	{	
		/// <summary>
		/// Unlockable bikes arrive as a List of UnlockBike; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetUnlockBikeList( List<UnlockBike> result );
			
			void onGetUnlockBikeListFailed();
		}
	}
}
