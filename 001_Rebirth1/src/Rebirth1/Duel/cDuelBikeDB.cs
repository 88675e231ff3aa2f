using Rebirth1.Sys;

namespace Rebirth1.Duel {
	public class cDuelBikeDB{
		public eDuelBike m_ID;
		
		/// <summary>
		/// Static table shared by all instances, starting null.
		/// </summary>
		static cDuelBikeData[] s_Data = null;
		
		public class cDuelBikeData {
			public int Number; //!< char_bikedb.ID バイクキャラクターID
			public short Category; //!< モデル区分 ModelCategory:ModelCategory.VehicleLeft
			public short Type; //!< 種別
		}
		
		public cDuelBikeDB( eDuelBike id ) {
		}
	}
}
