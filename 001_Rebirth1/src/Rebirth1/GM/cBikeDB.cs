/*
 * Bike stat table held statically, with one instance per eBike id. SERIALIZE_PATH is the data
 * file's project path, while DESERIALIZE_PATH is the same file in the form Resources.Load expects,
 * relative to the Resources folder and without the .bytes extension.
 */
using UnityEngine;
using System;

namespace Rebirth1.GM
{
public class cBikeDB
{
	public	const	string	SERIALIZE_PATH		= "Assets/Resources/GameMaster/Bike.bytes";
	public	const	string	DESERIALIZE_PATH	= "GameMaster/Bike";
	
	[Serializable]
	public class cBikeData
	{
		public	string			Name;
		public	int				Hp;	// マイナスあり。数値は、後で読み込んで計算し直してください。
		public	int				Handling;	// マイナスあり。数値は、後で読み込んで計算し直してください。
		public	int				Speed;	// マイナスあり。数値は、後で読み込んで計算し直してください。
		public	int				Consumption;	// マイナスあり。数値は、後で読み込んで計算し直してください。
		public	int				DefensePunch;	// マイナスあり。数値は、後で読み込んで計算し直してください。
		public	int				DefenseArrow;	// マイナスあり。数値は、後で読み込んで計算し直してください。
		public	int				DefenseMagic;	// マイナスあり。数値は、後で読み込んで計算し直してください。
		public	int				DefenseImpulse;	// マイナスあり。数値は、後で読み込んで計算し直してください。
	}
	private static cBikeData[]	s_Data;

	public	eBike	m_ID;
	
	public cBikeDB(eBike id)
    {
    }
	
	public static void deserialize()
	{
	}
}
}
