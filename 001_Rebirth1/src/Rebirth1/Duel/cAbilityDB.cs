/*
 * Holds an eAbility id beside a static table of ability rows (name, type, value, ratio) that
 * starts null and is shared by every instance.
 */
using UnityEngine;

namespace Rebirth1.Duel
{
public class cAbilityDB
{
	private class cAbilityData
	{
		public	string		Name;
		public	int			Type;
		public	float		Value;
		public	float		Ratio;
	}
	private static cAbilityData[]	s_Data = null;
	
	public	eAbility	m_ID;

    public cAbilityDB(eAbility id)
    {
    }
}
}
