using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	public class cTexInfoDB
	{
		/// <summary>
		/// This is the entry ID for this instance.
		/// </summary>
		public eTexInfo m_ID;

		//-------------------------------------------------------------------------------------
		//!< data
		public class cTexInfoData
		{
			/// <summary>
			/// Path, module and size make up one texture entry. s_Data is a static table shared by
			/// all instances.
			/// </summary>
			public string Path;
			public int Module;
			public int Width;
			public int Height;
		}

		//-------------------------------------------------------------------------------------
		static cTexInfoData[] s_Data = null;

		//-------------------------------------------------------------------------------------
		public cTexInfoDB( eTexInfo id )
		{
		}
	}
}
