using UnityEngine;

namespace Rebirth1.Duel {
	public class mbNguiObjects : MonoBehaviour {
		
		/// <summary>
		/// Filled in the inspector, so any slot left empty stays null.
		/// </summary>
		public GameObject[] m_Objects;
		
		// 初回の起動
		void Awake () {
		}

	}
}
