using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel{

	/// <summary>
	/// The public fields are set in the inspector and serialized with the scene or prefab.
	/// </summary>
	public class mbResultThrough : MonoBehaviour {
		public GameObject m_MissionRank;
		public GameObject m_Caption;
		public cFade3D m_Fade;

		private void Update(){
		}

		public void closeCaption(){
		}
	}
}
