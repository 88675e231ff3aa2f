using UnityEngine;

namespace Rebirth1.Duel {
	/// <summary>
	/// Holds inspector references to the retire and return buttons and to the panel's two labels.
	/// </summary>
	public class mbLoseRetirePanel : MonoBehaviour {
		
		// インスペクターで指定する変数
		//====================================================
		public GameObject m_ButtonRetire;
		public GameObject m_ButtonReturn;

		public GameObject m_MainText;
		public GameObject m_NoticeText;
		//----------------------------------------------------

		void Awake () {
		}

	}
}
