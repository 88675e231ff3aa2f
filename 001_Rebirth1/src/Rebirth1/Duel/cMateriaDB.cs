/*
 * Materia master table held statically, with one instance per eMateria id and rows giving name,
 * icon, rarity, maximum level, initial and grown attack and HP, cost, element copy and ability. As
 * with the other tables, SERIALIZE_PATH is the project path and DESERIALIZE_PATH its
 * Resources.Load form.
 */
using UnityEngine;
using System;

using Rebirth1.Sys;

namespace Rebirth1.Duel
{
public class cMateriaDB
{
	public	const	string	SERIALIZE_PATH		= "Assets/Resources/GameMaster/Materia.bytes";
	public	const	string	DESERIALIZE_PATH	= "GameMaster/Materia";
	
	[Serializable]
	public class cMateriaData
	{
		public	string	Name;
		public	string	IconName;
		/// <summary>
		/// An sbyte holds -128 to 127, and Cost shares that range; MaxLevel is a short, so it can
		/// reach at most 32767.
		/// </summary>
		public	sbyte	Rarity;
		public	short	MaxLevel;
		public	int		InitialAttack;
		public	int		GrownAttack;
		public	int		InitialHp;
		public	int		GrownHp;
		public	sbyte	Cost;
		public	int		ElementCopy;
		public	int		Ability;
	}
	private static	cMateriaData[]	s_Data;
	
	public	eMateria	m_ID;

    public cMateriaDB(eMateria id)
    {
    }
	
	public	static	void	deserialize()
	{
	}
}
}
