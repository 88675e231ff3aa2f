/*
 * Pairs two materias and their actions with a connect flag, a rate, weapon skill, connect and
 * support values, and a charge. The constructor takes both materias, a rate for each and an index,
 * and addCharge takes elapsed seconds.
 */
using UnityEngine;

namespace Rebirth1.GM
{
public class cMateriaAction {
	private float			CHARGE_PER_SEC;
	
	private eMateriaAction	m_action1;
	private eMateriaAction	m_action2;
	private bool			m_isConnect;
	
	private cMateria		m_materia1;
	private cMateria		m_materia2;
	
	private float			m_rate;
	private float			m_wepSkillVal;
	private float			m_connectVal;
	private float			m_supportVal;
	
	private float			m_charge;
	
	private int				m_index;
	
public cMateriaAction(cMateria m1, cMateria m2, float rate1, float rate2, int idx) {
	}
	
public float charge {
set {
}
}

public void addCharge(float sec)
{
}

	/// <summary>
	/// 演出の種類
	/// </summary>
	public enum eAction {
		ACTION_ACIVE_OFF,
	}

	private eAction m_startAction;

	// 演出を始める
	public void start(eAction action)
	{
		m_startAction = action;
	}
}
}
