namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetItemListener
	{
		/// <summary>
		/// Success delivers a single Item; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetItem( Item result );
			
			void onGetItemFailed();
		}
	}
}
