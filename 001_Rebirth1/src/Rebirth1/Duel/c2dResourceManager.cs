using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	/// <summary>
	/// This is a static texture cache. s_Textures is null until loaded.
	/// </summary>
	public class c2dResourceManager
	{
		//-------------------------------------------------------------------------------------
		static Texture[] s_Textures = null;

		//-------------------------------------------------------------------------------------
		public static void loadAll()
		{
		}

		//-------------------------------------------------------------------------------------
		public static void releaseAll()
		{
		}

		//-------------------------------------------------------------------------------------
		public static void load4Module( eModule module )
		{
		}

		//-------------------------------------------------------------------------------------
		public static void release4Module( eModule module )
		{
		}
	}
}
