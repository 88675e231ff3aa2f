using UnityEngine;
using Rebirth1.Map;

namespace Rebirth1.Duel {
	public class mbDuelCharacterLight : MonoBehaviour {
		
		/// <summary>
		/// This static array is shared by every instance and starts null.
		/// </summary>
		static string[] s_Conditions = null;

		void switchChildren( GameObject parent, string name, bool flag ) {
		}

		public void changeMap( eMap map ) {
		}

		public void setLayer( int mdl_layer ) {
		}
	}
}
