using UnityEngine;

namespace Rebirth1.Duel {
	/// <summary>
	/// Marked Serializable so the QTE arrays on mbDuelDemoParameter can be edited in the inspector.
	/// </summary>
	[System.Serializable]
	public class cQtePlayData {
		public eQteType Type;
		public float EndTime;
		public float HoldTime;
	}
}
