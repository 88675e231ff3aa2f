namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetSupporterSkillListListener
	{
		/// <summary>
		/// Supporter skills arrive as a List of SupporterSkill; failure carries no error code or
		/// reason.
		/// </summary>
		public interface IEventListener
		{
			void onGetSupporterSkillList( List<SupporterSkill> result );
			
			void onGetSupporterSkillListFailed();
		}
	}
}
