using UnityEngine;

namespace Rebirth1.Map {
	public class cMap {
		/// <summary>
		/// Shader name looked up for reflective materials.
		/// </summary>
		private const System.String SHADER_PATH = "BRASALIO/Rebirth/Char/BikeReflSpecBump";
		private Rebirth1.Map.eMap m_id;
		private System.Int32 m_location;
		private Rebirth1.Map.eMapCondition m_condition;
		private UnityEngine.Cubemap m_cubemap;
		private UnityEngine.Shader m_shader;
		public cMap(Rebirth1.Map.eMap mapId)
		{
		}
		/// <summary>
		/// Static, so one map instance is shared by all the static methods below.
		/// </summary>
		private static Rebirth1.Map.cMap s_inst = null;
		public void setReflection(UnityEngine.GameObject obj)
		{
		}
		public static void Setup(Rebirth1.Map.eMap id)
		{
		}
		public static void Remove()
		{
		}
		public static void SetReflection(UnityEngine.GameObject obj)
		{
		}
		/// <summary>
		/// The shader parameter is optional and defaults to null.
		/// </summary>
		public static void SetReflection(UnityEngine.GameObject obj, UnityEngine.Cubemap cubemap, UnityEngine.Shader shader = null)
		{
		}
	}
	public class cMapDB {
		public class cMapData {
			public System.String Name;
			/// <summary>
			/// Stored as Int16 here, while cMap keeps an int location and an eMapCondition.
			/// </summary>
			public System.Int16 Location;
			public System.Int16 Condition;
			public cMapData()
			{
			}
		}
		public Rebirth1.Map.eMap m_ID;
		private static Rebirth1.Map.cMapDB.cMapData[] s_Data = null;
		public cMapDB(Rebirth1.Map.eMap id)
		{
		}
	}
}
