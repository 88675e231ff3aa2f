/*
 * One owned bike: an eBike id, a serial, a level, flag bits, a skill with its skill flag, and a
 * name, set up either from an id and serial or from a Bike model. m_TempSerial is static, so one
 * counter serves all bikes.
 */
using UnityEngine;

using Rebirth1.Duel;
using Rebirth1.Model;

namespace Rebirth1.GM
{
public class cBike
{
	private static int	m_TempSerial = 0;
	
	private	eBike		m_ID;
	private int			m_SerialNumber;
	
	private int			m_Level;
	private int			m_Flags;
	
	private	eBikeSkill	m_skill;
	private	eBikeSkillFlag	m_skillFlag;

	private Bike		m_bike;
	private string		m_name;
	
	public void setFlag(eMateriaFlag flag, bool sw)
	{
	}

	public void initialize(eBike id, int serial)
	{
	}
	
	public void initialize(Bike bike)
	{
	}
}
}
