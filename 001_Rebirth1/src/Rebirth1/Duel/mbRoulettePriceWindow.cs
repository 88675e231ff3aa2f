using UnityEngine;

using U = UtilityForUnity;

namespace Rebirth1.Duel {
	public class mbRoulettePriceWindow : MonoBehaviour {
		private const float WINDOW_WIDTH = 300.0f;
		private const float WINDOW_HEIGHT = 70.0f;
		private const float MAIN_Y = 39.0f;

		private GameObject m_Window;
		private GameObject m_Top;
		private GameObject m_Title;
		private GameObject m_GemIcon;
		private GameObject m_GemNumber;

		/// <summary>
		/// Lower-case initialize is not a Unity message; Unity never calls it automatically.
		/// </summary>
		private void initialize(){
		}

		public void setNumber( int num ){
		}

		public void destroy(){
		}
	}
}
