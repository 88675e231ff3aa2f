namespace Rebirth1.Network
{	
	using System.Collections.Generic;
	
	using Rebirth1;
	using Rebirth1.Model;
	using Rebirth1.Network;
	using Rebirth1.Network.Response;
	using UnityEngine;
	
	public class GetSupporterOpenSkillListListener
	{
		/// <summary>
		/// Open skills arrive as the same SupporterSkill type as the full list; failure carries no
		/// code.
		/// </summary>
		public interface IEventListener
		{
			void onGetSupporterOpenSkillList( List<SupporterSkill> result );
				
			void onGetSupporterOpenSkillListFailed();
		}
	}
}
