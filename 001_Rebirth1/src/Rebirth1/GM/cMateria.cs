/*
 * One owned materia: id and serial, level with experience, next-level experience and synthesis
 * experience, attack and HP, an ability with its level and points, flag bits, a recovery time, a
 * string id, and the Model.Materia behind it. It is set up either from an eMateria id and serial
 * or from that model, and s_LevelTable is static, shared by all materias and null until filled.
 */
using UnityEngine;

using Rebirth1.Duel;

namespace Rebirth1.GM
{
public class cMateria
{
	private static int[]	s_LevelTable = null;

	private	eMateria				m_ID;
	private	int						m_SerialNumber;
	
	private int						m_Level;
	/// <summary>
	/// m_Exp, m_StrId and m_NextExp are public while the rest are private, so other classes can
	/// write these three directly.
	/// </summary>
	public long                     m_Exp;
	private	int						m_SynthesisExp;

	private	long					m_Attack;
	private	long					m_Hp;
	
	private	eAbility				m_Ability;
	private	int						m_AbilityLevel;
	private	int						m_AbilityPoint;
	
	private	int						m_Flags;
	
	private float					m_RecoveryTime;
    public string m_StrId;
    public long m_NextExp;
    
	private	Rebirth1.Model.Materia	m_materia;
	private	string					m_name;
	public	Custom.cMateriaMountWindow	MountData;	// 装着先のウィンドウ
	
public void setFlag(eMateriaFlag flag, bool sw)
{
}
	
	public void initialize(eMateria id, int serial)
	{
	}
	
	public void initialize(Rebirth1.Model.Materia mat)
    {
	}
}
}
