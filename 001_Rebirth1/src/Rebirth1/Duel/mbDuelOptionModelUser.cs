using UnityEngine;
using U = UtilityForUnity;

namespace Rebirth1.Duel 
{
	public class mbDuelOptionModelUser : MonoBehaviour 
	{
		private GameObject[] m_Children;

		/// <summary>
		/// Public, so Unity serializes it; the private m_Children array is not serialized.
		/// </summary>
		public GameObject[] options;

		/// <summary>
		/// Unity runs Awake once before any Start, so state set here is ready when other objects
		/// start.
		/// </summary>
		private void Awake() 
		{
		}

		public void startLabel( eDemoLabel label ){
		}

		public void startLabelExtension( string label ){
		}

		public void stopLabel( eDemoLabel label ){
		}

		public void stopLabelExtension( string label ){
		}
	}
}
