namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetSupporterTalkListListener
	{
		/// <summary>
		/// Supporter talks arrive as a List of SupporterTalk; failure carries no error code or
		/// reason.
		/// </summary>
		public interface IEventListener
		{
			void onGetSupporterTalkList( List<SupporterTalk> result );
			
			void onGetSupporterTalkListFailed();
		}
	}
}
