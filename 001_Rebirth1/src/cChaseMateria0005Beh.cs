/*
 * Unity component holding a materia action, its eMateria id, two fire counters and a map reference
 * in public fields that other scripts or the Inspector can set.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Chase;

public class cChaseMateria0005Beh:MonoBehaviour{
	private const float INTERVAL_TIME=1f;

	public cMateriaAction m_MateriaAction;
	public eMateria m_ID;
	public int m_FireNum;
	public int m_FireCount;
	public cMakeMap mm;

	void Start(){
	}

	void AddBullet(cChaseMateria0005010 enemy,int id){
	}

	void Update(){
	}
}
