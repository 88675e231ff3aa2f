namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetAchievementListListener
	{

		/// <summary>
		/// Achievements arrive as a List of Achievement; failure carries no error code.
		/// </summary>
		public interface IEventListener
		{
			void onGetAchievementList( List<Achievement> result );
			
			void onGetAchievementListFailed();
		}
	}
}
