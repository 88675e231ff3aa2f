using UnityEngine;

namespace Rebirth1.Duel {
	public class mbDuelDemoParameter : MonoBehaviour {

		/// <summary>
		/// Set in the inspector: damage division and QTE timing tables for levels 1 to 3 and for
		/// Large.
		/// </summary>
		public cDamageDivisionData[] MR_LV_1;
		public cDamageDivisionData[] MR_LV_2;
		public cDamageDivisionData[] MR_LV_3;
		public cDamageDivisionData[] MR_Large;
		public cQtePlayData[] QTE_LV1;
		public cQtePlayData[] QTE_LV2;
		public cQtePlayData[] QTE_LV3;
		public cQtePlayData[] QTE_Large;
		
	}
}
