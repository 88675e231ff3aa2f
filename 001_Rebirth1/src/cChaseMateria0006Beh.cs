/*
 * Unity component holding a materia action, its id, a map reference, a done flag and two fire
 * counters in public fields.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Duel;

public class cChaseMateria0006Beh:MonoBehaviour{
	public cMateriaAction m_MateriaAction;
	public eMateria m_ID;
	public cMakeMap mm;
	public bool m_Done;
	public int m_FireNum;
	public int m_FireCount;

	void Start(){
	}

	void Update(){
	}
}
