using Rebirth1.Sys;

namespace Rebirth1.Duel {
	/// <summary>
	/// The data table is static and shared by all instances, starting null.
	/// </summary>
	public class cDuelPrefabEffectManagerDB{
		public eDuelPrefabEffectManager m_ID;
		
		// 定義
		static cDuelPrefabEffectManagerData[] s_Data = null;
		
		public class cDuelPrefabEffectManagerData {
			public int Number; //!< ID
			public int Player; //!< Player option
			public int Enemy; //!< Enemy option
		}
		
		public cDuelPrefabEffectManagerDB( eDuelPrefabEffectManager id ) {
		}
	}
}
