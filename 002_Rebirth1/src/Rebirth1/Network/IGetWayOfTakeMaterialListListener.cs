namespace Rebirth1.Network
{	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class IGetWayOfTakeMaterialListListener
	{
		/// <summary>
		/// Ways of obtaining a material arrive as a List of WayOfTakeMaterial; failure carries no
		/// error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetWayOfTakeMaterialList( System.Collections.Generic.List<WayOfTakeMaterial> list );
			
			void onGetWayOfTakeMaterialListFailed();	
		}
	}
}
