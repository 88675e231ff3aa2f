using SP2D;
using Rebirth1.Sys;
using U = UtilityForUnity;

namespace Rebirth1.Duel
{
	/* 武器のDB

	*/
	public class cDuelWeaponDB{
		/// <summary>
		/// Nested type; outside this class it is named cDuelWeaponDB.cDuelWeaponData.
		/// </summary>
		public class cDuelWeaponData{
			public int Number;
			public short Category;
			public short Type;
		}
		
		public eDuelWeapon m_ID;
		/// <summary>
		/// Static: one table shared by every cDuelWeaponDB instance, starting null.
		/// </summary>
		private static cDuelWeaponData[] s_Data = null;

		public cDuelWeaponDB( eDuelWeapon id ){
			
		}
	}
}
