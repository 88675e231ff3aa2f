/*
 * Unity component holding a materia action, its id, two fire counters and a map reference, with
 * fixed interval and z offset constants.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Duel;

public class cChaseMateria0009Beh:MonoBehaviour{
	private const float INTERVAL_TIME=2f;
	private const float OFFSET_Z=10f;

	public cMateriaAction m_MateriaAction;
	public eMateria m_ID;
	public int m_FireNum;
	public int m_FireCount;
	public cMakeMap mm;

	void Start(){
	}

	void Update(){
	}
}
