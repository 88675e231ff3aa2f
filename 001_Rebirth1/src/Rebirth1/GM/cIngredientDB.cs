/*
 * Ingredient stat table held statically, with one instance per eIngredient id and rows giving
 * price, type, attack, speed, materia power and weapon. DESERIALIZE_PATH is SERIALIZE_PATH in
 * Resources.Load form, without the Resources folder or the extension.
 */
using UnityEngine;
using System;

using Rebirth1.Sys;

namespace Rebirth1.GM
{
public class cIngredientDB
{
	public	const	string	SERIALIZE_PATH		= "Assets/Resources/GameMaster/Ingredient.bytes";
	public	const	string	DESERIALIZE_PATH	= "GameMaster/Ingredient";
	
	[Serializable]
	public class cIngredientData
	{
		public	int		Price;
		public	int		Type;
		/// <summary>
		/// A short, so Attack ranges only from -32768 to 32767.
		/// </summary>
		public	short	Attack;
		public	float	Speed;
		public	float	MateriaPower;
		public	int		Weapon;
	}
	private static cIngredientData[]	s_Data;
	
	public	eIngredient		m_ID;

    public cIngredientDB(eIngredient id)
    {
    }
	
	public	static	void	deserialize()
	{
	}
}
}
