using Rebirth1.Sys;

namespace Rebirth1.Duel {
	public class cDuelEnemyDB{
		public eDuelEnemy m_ID;
		
		/// <summary>
		/// Static table shared by all instances, starting null.
		/// </summary>
		static cDuelEnemyData[] s_Data = null;
		
		public class cDuelEnemyData {
			public int Number; //!< char_enemydb.ID	キャラクターID
			public short Category; //!< モデル区分 ModelCategory:ModelCategory.Character
			public short Type; //!< 種別
		}
		
		public cDuelEnemyDB( eDuelEnemy id ) {
		}
	}
}
