using UnityEngine;
using System.Collections.Generic;

namespace Rebirth1.Duel {
	public class mbSePlayerManager : MonoBehaviour {

		public string				m_AttachNode;
		/// <summary>
		/// Unity does not serialize a Dictionary, so this never appears in the inspector and must
		/// be filled at runtime.
		/// </summary>
		public Dictionary<string, GameObject>	m_Objects;

		public void playSeAnimation( eDemoLabel label ) {
		}

		public void playSeAnimationExtension( string label ) {
		}

		public void stopSeAnimation( string label ) {
		}
		void Awake () {
		}

		public void createChildren() {
		}
	}
}
