/*
 * Wraps one chase enemy as a table id, an eChaseEnemy id and a name, built either from a
 * Model.Enemy record or from an id alone; its properties expose setters only.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.Duel;
using Rebirth1.Model;

namespace Rebirth1.GM
{
	public class cEnemy {
		/// <summary>
		/// ガード崩しの段階 (ボスゲージの break level 0..3)
		/// </summary>
		public enum eBrakeState {
			BROKEN = 3,
		}

		private Rebirth1.Model.Enemy m_enemy;
		
    public cEnemy(Rebirth1.Model.Enemy p)
    {
    }
		public cEnemy(eChaseEnemy id)
		{
		}
		
		private long m_tableId;
    public long tableId {
set {
}
		}
		
		private eChaseEnemy m_id;
    public eChaseEnemy id {
set {
}
		}
		
		private string m_name;
    public string name {
set {
}
		}
	}
}
