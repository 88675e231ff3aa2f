using Rebirth1.Sys;

namespace Rebirth1.Duel {
	public class cDuelAttackDB{
		public eDuelAttack m_ID;

		/// <summary>
		/// Static, so this table is shared by every instance; it starts null.
		/// </summary>
		static cDuelAttackData[] s_Data = null;
		
		public class cDuelAttackData {
			public int Number; //!< ID
			/// <summary>
			/// Because the type is sbyte, Level can hold at most 127.
			/// </summary>
			public sbyte Level; //!< レベル
			public string DamageNumber; //!< ダメージ配分 valueA,valueB,...
		}

		public cDuelAttackDB( eDuelAttack id ) {
		}
	}
}
