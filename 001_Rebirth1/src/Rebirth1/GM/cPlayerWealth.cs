/*
 * Holds the player's possessions in one static instance behind a private constructor: materia,
 * weapon and ingredient boxes, the current character, weapon and bike, and supporter data with its
 * skills, name and id. setup is the public static entry point. debugAddItems works with private
 * helpers that add materia, ingredients and weapons, and initSupporter and setSupporter set the
 * supporter, the latter from a Model.Supporter.
 */
using UnityEngine;

using Rebirth1.Duel;
using Rebirth1.Custom;
using Rebirth1.GM;
using Rebirth1.Model;

namespace Rebirth1.GM
{
public class cPlayerWealth {
	private	static	cPlayerWealth			s_Instance;
	
	private	cMateriaBox						m_MateriaBox;
	private	cWeaponBox						m_WeaponBox;
	private	cIngredientBox					m_IngredientBox;
	
	private	eCharaId						m_CurrentCharaID;
	private	cWeapon							m_CurrentWeapon;
	private	cBike							m_CurrentBike;
	
	private	Supporter						m_supporter;
	private	eSupportSkill[]					m_supportSkill;
	private	string							m_supporterName;
	private	eSupporter						m_supporterId;

	/// <summary>
	/// Private, so no code outside cPlayerWealth can create an instance.
	/// </summary>
	private	cPlayerWealth()
	{
	}

public static void setup()
{
}
	
	private	static	void	debugAddMateria(cMateria mat, bool equip)
	{
	}
	
	private	static	void	debugAddIngredient(eIngredient id, int num)
	{
	}
	
	private	static	void	debugAddWeapon(eWeapon id)
	{
	}
	
	public	static	void	debugAddItems()
	{
	}
	
public eCharaId CurrentCharaID {
set {
}
}

public cWeapon CurrentWeapon {
set {
}
}

public cBike CurrentBike {
set {
}
}

    public void initSupporter()
    {
	}
    public void setSupporter(Rebirth1.Model.Supporter sup)
    {
	}
}
}
