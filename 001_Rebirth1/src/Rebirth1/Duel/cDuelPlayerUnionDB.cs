using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Duel {
	/// <summary>
	/// Same row shape as the enemy union table, minus SeAttachNode.
	/// </summary>
	public class cDuelPlayerUnionDB{
		public eDuelPlayerUnion m_ID;
		
		// 定義
		static cDuelPlayerUnionData[] s_Data = null;
		
		public class cDuelPlayerUnionData {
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
		}
		
		public cDuelPlayerUnionDB( eDuelPlayerUnion id ) {
			// The constructor only stores the id.
			m_ID = id;
		}
	}
}
