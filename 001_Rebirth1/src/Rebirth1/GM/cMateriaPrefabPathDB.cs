/*
 * Table of materia prefab paths held statically, with one instance per eMateriaPrefabPath id and
 * each row pairing an action and a variation with a path string. SERIALIZE_PATH is the project
 * asset and DESERIALIZE_PATH its Resources.Load form.
 */
using UnityEngine;
using System;
using System.IO;

using Rebirth1.Sys;

namespace Rebirth1.GM
{
public class cMateriaPrefabPathDB
{
	public	const	string	SERIALIZE_PATH		= "Assets/Resources/GameMaster/MateriaPrefabPath.bytes";
	public	const	string	DESERIALIZE_PATH	= "GameMaster/MateriaPrefabPath";
	
	[Serializable]
	public class cMateriaPrefabPathData
	{
		public	int		Action;
		public	int		Variation;
		public	string	Path;
	}
	private static	cMateriaPrefabPathData[]	s_Data;
	
	public	eMateriaPrefabPath	m_ID;

    public cMateriaPrefabPathDB(eMateriaPrefabPath id)
    {
    }
	
	public	static	void	deserialize()
	{
	}
}
}
