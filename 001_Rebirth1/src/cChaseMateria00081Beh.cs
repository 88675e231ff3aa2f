/*
 * Unity component linking attack info, an enemy, a boss behaviour and a long damage value, with
 * private interval and wait counters beside fixed total and interval times.
 */
using UnityEngine;

using Rebirth1.Chase;

public class cChaseMateria00081Beh:MonoBehaviour{
	private const float TOTAL_TIME=10f;
	private const float INTERVAL_TIME=0.5f;

	public cChaseAttackInfo m_Cai;
	public cChaseEnemy m_Enemy;
	public cBossBehaviour m_Behaviour;
	public long m_Damage;
	private float m_IntervalCount;
	private float m_WaitCount;

	void Start(){
	}

	void Update(){
	}
}
