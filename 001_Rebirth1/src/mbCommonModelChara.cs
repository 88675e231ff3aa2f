/*
 * Character preview: setChara records the id, and createObj loads the body prefab named after it,
 * kuro for KURO and polym for POLYM.
 */
using UnityEngine;

using Rebirth1.Common;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Sys;

public class mbCommonModelChara : mbCommonModelBase {
	private eCharaId m_chara;
	
	protected override void createObj(){
		string name = "";
		if(m_chara == eCharaId.KURO)	name = "kuro";
		if(m_chara == eCharaId.POLYM)	name = "polym";
		string prefab_path = string.Format("Chara/{0}/chara_body_{0}", name);

		createObj( string.Format(prefab_path) );
	}
	
	public override void setChara(eCharaId id){
		// Asking for the current id returns at once without calling destroyObj.
		if(m_chara == id)return;
		
		destroyObj();
		
		m_chara = id;
	}
}
