/*
 * Wraps one duel boss as a table id, an eDuelBoss id, a name, and weak and strong element flags in
 * m_wp and m_sp. It is built either from a Model.Boss record or from an id with its
 * cMissionInformation, and all its properties expose setters only.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.Duel;
using Rebirth1.Model;

namespace Rebirth1.GM
{
	public class cBoss {
		private Rebirth1.Model.Boss m_boss;
		
    public cBoss(Rebirth1.Model.Boss p)
    {
    }
		public cBoss(eDuelBoss id, cMissionInformation info)
		{
		}
		
		private long m_tableId;
    public long tableId {
set {
}
		
		}
	
		private eDuelBoss m_id;
    public eDuelBoss id {
set {
}
		
		}

		
		private string m_name;
    public string name {
set {
}
		
		}
		
		private Rebirth1.Sys.eElementFlag m_wp;
    public Rebirth1.Sys.eElementFlag wp {
set {
}
		
		}
		
		private Rebirth1.Sys.eElementFlag m_sp;
    public Rebirth1.Sys.eElementFlag sp {
set {
}
		
		}
	}
}
