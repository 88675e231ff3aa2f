using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Duel {
	public class cDuelPrefabUnion{
		eDuelUnionType m_UnionType;
		int m_CharaCategory;
		int m_CharaType;
		int m_BikeCategory;
		int m_BikeType;
		int m_WeaponCategory;
		int m_WeaponType;
		
		// コンストラクタ
		public cDuelPrefabUnion( eDuelUnionType union_type,
								int chara_category, int chara_type,
								int bike_category, int bike_type,
								int weapon_category, int weapon_type ) {
			// Every field is set through setting(), the same path the copy constructor uses.
			setting( union_type , chara_category, chara_type, bike_category ,bike_type ,weapon_category ,weapon_type);
		}
		
		/// <summary>
		/// Leaves every field at its default: the zero union type and zero categories and types.
		/// </summary>
		public cDuelPrefabUnion() {
		}

		/// <summary>
		/// Reads the original's private fields directly. A null original throws before anything is
		/// set.
		/// </summary>
		public cDuelPrefabUnion( cDuelPrefabUnion original ) {
			setting( original.m_UnionType , original.m_CharaCategory ,original.m_CharaType ,original.m_BikeCategory ,original.m_BikeType ,original.m_WeaponCategory ,original.m_WeaponType );
		}

		public cDuelPrefabUnion ( eDuelPlayerUnion pu ){
		}
		
		public cDuelPrefabUnion ( eDuelEnemyUnion eu ){
		}
		
		public cDuelPrefabUnion( eCharaId cid, eBike bike, eWeapon weapon )
		{
		}
		
		// プロパティ
		public void setting( eDuelUnionType union_type,
							int chara_category, int chara_type,
							int bike_category, int bike_type,
							int weapon_category, int weapon_type){
		}
		
		public void setPlayerUnion( eDuelPlayerUnion player_union ){
		}

		public void setEnemyUnion( eDuelEnemyUnion enemy_union ){
		}
		
		// プロパティ
		public eDuelUnionType UnionType {
			set { m_UnionType = value; }
		}
		public int CharaCategory {
			set { m_CharaCategory = value; }
		}
		public int CharaType {
			set {m_CharaType = value; }
		}
		public int BikeCategory {
			set {m_BikeCategory = value; }
		}
		public int BikeType {
			set {m_BikeType = value; }
		}
		public int WeaponCategory {
			set {m_WeaponCategory = value; }
		}
		public int WeaponType {
			set {m_WeaponType = value; }
		}
	}
}
