namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetNationalityListListener
	{
		/// <summary>
		/// Nationalities arrive as a List of Nationality; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetNationalityList( List<Nationality> list );
			
			void onGetNationalityListFailed();
		}
	}
}
