/*
 * Ingredient inventory built on cSelectionList<cIngredient>: it overrides add, removes by id and
 * count, keeps the bool arrays m_Gottens and m_WeaponCreateds and a public NewSign flag, and takes
 * an eWeaponRecipe in notifyCreated.
 */
using UnityEngine;
using Rebirth1.Custom;

namespace Rebirth1.GM
{
public class cIngredientBox : cSelectionList<cIngredient>
{
	private bool[]	m_Gottens;
	public	bool	NewSign;
	
	private bool[] 	m_WeaponCreateds;

	public void remove(eIngredient id, int num)
	{
	}
	
	public override void add(cIngredient data)
	{
    }

	private void thinkNewSign()
	{
	}
	
	public void notifyCreated(eWeaponRecipe recipe)
	{
	}
}
}
