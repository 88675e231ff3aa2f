using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Duel {
	/// <summary>
	/// The data table is static, so it is shared by every instance.
	/// </summary>
	public class cDuelPlayerDB{
		public eDuelPlayer m_ID;
		
		// 定義
		static cDuelPlayerData[] s_Data = null;
		
		public class cDuelPlayerData {
			public int Number; //!< char_playerdb.ID	キャラクターID
			public short Category; // 区分 ModelCategory:ModelCategory.Character
			public short Type; //種別
		}
		
		public cDuelPlayerDB( eDuelPlayer id ) {
		}
	}
}
