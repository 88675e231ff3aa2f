using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	public class cTexScrapDB
	{
		public eTexScrap m_ID;
		
		//-------------------------------------------------------------------------------------
		//!< data
		public class cTexScrapData
		{
			/// <summary>
			/// These are the offset and scale for this scrap.
			/// </summary>
			public float OffsetX;
			public float OffsetY;
			public float ScaleX;
			public float ScaleY;
			/// <summary>
			/// Texture is an int, not a Texture reference.
			/// </summary>
			public int Texture;
		}

		//-------------------------------------------------------------------------------------
		static cTexScrapData[] s_Data = null;

		//-------------------------------------------------------------------------------------
		public cTexScrapDB( eTexScrap id )
		{
		}
	}
}
