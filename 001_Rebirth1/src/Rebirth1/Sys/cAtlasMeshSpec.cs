namespace Rebirth1.Sys {

	public class cAtlasMeshSpec {

		/// <summary>
		/// originIs is an optional parameter that defaults to eOriginIs.CENTER when left out. The
		/// Optional and DefaultParameterValue pair is how that default is declared.
		/// </summary>
		public cAtlasMeshSpec(string name, UnityEngine.Color color, UnityEngine.Vector3 org, [System.Runtime.InteropServices.Optional]
		[System.Runtime.InteropServices.DefaultParameterValue(eOriginIs.CENTER)] eOriginIs
		originIs, float wid = 0, float hei = 0, bool tile = false) {
		}
		public cAtlasMeshSpec(string name, UnityEngine.Vector3 org, [System.Runtime.InteropServices.Optional]
		[System.Runtime.InteropServices.DefaultParameterValue(eOriginIs.CENTER)] eOriginIs
		originIs, float wid = 0, float hei = 0, bool tile = false) {
		}
		public cAtlasMeshSpec(string name, UnityEngine.Color color, [System.Runtime.InteropServices.Optional]
		[System.Runtime.InteropServices.DefaultParameterValue(eOriginIs.CENTER)] eOriginIs
		originIs, float wid = 0, float hei = 0, bool tile = false) {
		}
		public cAtlasMeshSpec(string name, [System.Runtime.InteropServices.Optional]
		[System.Runtime.InteropServices.DefaultParameterValue(eOriginIs.CENTER)] eOriginIs
		originIs, float wid = 0, float hei = 0, bool tile = false) {
		}
		/// <summary>
		/// The width and height are required here, and originIs cannot be given. A call like ("x",
		/// 1f, 2f) resolves to this overload.
		/// </summary>
		public cAtlasMeshSpec(string name, float wid, float hei, bool tile = false) {
		}

		public string name;
		public eOriginIs originIs;
		public float wid;
		public float hei;
		public eMeshType type;
		public float fanFrom;
		public float fanTo;
		public float fanStep;

		public bool tile {
			set {
			}
		}

		/// <summary>
		/// The fan fields are plain public members and can also be set directly, without this
		/// method.
		/// </summary>
		public void SetFan(float from, float to, float step) {
		}
	}
}
