namespace Rebirth1.Network
{
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class IGetMaterialListener
	{	
		/// <summary>
		/// A single material arrives as an Item; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetMaterial( Item material );
			
			void onGetMaterialFailed();
		}
	}
}
