using Rebirth1.Sys;

namespace Rebirth1.Duel {
	public class cDuelEnemyUnionDB{
		public eDuelEnemyUnion m_ID;
		
		/// <summary>
		/// Static table shared by all instances, starting null. Unlike the player union rows, each
		/// row also carries SeAttachNode.
		/// </summary>
		static cDuelEnemyUnionData[] s_Data = null;
		
		public class cDuelEnemyUnionData {
			public string Name; //ユニオン名
			public short CharacterCategory; //!< キャラクター区分 ModelCategory:ModelCategory.Character
			public short CharacterType; //!< キャラクター種別
			public short BikeCategory; //!< バイク区分  ModelCategory:ModelCategory.VehicleLeft
			public short BikeType; //!< バイク種別
			public short WeaponCategory; //!< 武器区分 ModelCategory:ModelCategory.WeaponLeft
			public short WeaponType; //!< 武器種別
			public int Attack; //!< 攻撃タイプ DuelAttackDB.ddID
			public int MotionRedirect; //!< モーション差し替え
			public int EffectRedirect; //!< エフェクト差し替え
			public string SeAttachNode; //!< SEのアタッチ先ノード
		}
		
		public cDuelEnemyUnionDB( eDuelEnemyUnion id ) {
		}
	}
}
