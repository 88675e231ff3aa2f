using UnityEngine;

namespace Rebirth1.Duel {
	public class mbDuelCelestialSphere : MonoBehaviour {
		
		/// <summary>
		/// Both are plain strings, so they must match the shader's name and property name exactly.
		/// </summary>
		public const string TargetShaderName = "CC2/Rebirth/BackGround/SimpleSkybox";
		public const string TargetValueName = "_Color";

		// Use this for initialization
		void Start () {
		}
		
		// Update is called once per frame
		void Update () {
		}

		public void setColor( Color col ) {
		}

		public void resetColor() {
		}
		public void saveColor() {
		}
	}
}
