using UnityEngine;
using System.Collections.Generic;

namespace Rebirth1.Duel {
	[System.Serializable]
	public class cDuelRoadLightParam {
		public float TimeRange;
		public float StartVolume;
		public float EndVolume;
	}
	
	public class mbDuelRoadLight : MonoBehaviour {
		
		/// <summary>
		/// Matched as plain strings, so both must equal the shader's own names exactly.
		/// </summary>
		public const string TargetShaderName = "CC2/Rebirth/BackGround/ReflectiveLightMapTranslucent";
		public const string TargetValueName = "_LightVal";
		float m_Time;
		int m_ParamIndex;
		
		public cDuelRoadLightParam[] m_Params;

		/// <summary>
		/// Keyed by Material instance, so renderers that share one material share a single entry.
		/// </summary>
		Dictionary<Material,float> m_ChangedTable;
		
		// Use this for initialization
		void Start () {
		}
		
		// Update is called once per frame
		void Update () {
		}

		public void changeRoadLight( int param_index ) {
		}
		
		public void pushRoadLight() {
		}
		public void popRoadLight() {
		}
	}
}
