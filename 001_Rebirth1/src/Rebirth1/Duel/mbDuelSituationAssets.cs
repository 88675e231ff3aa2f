using UnityEngine;
using U = UtilityForUnity;

namespace Rebirth1.Duel {
	/// <summary>
	/// The public clips and SePrefab are serialized, so they can be assigned in the inspector as
	/// well as through the set methods.
	/// </summary>
	public class mbDuelSituationAssets : MonoBehaviour {
		public AnimationClip MainCameraMotion;
		public AnimationClip SubCameraMotion;
		public AnimationClip CharacterMotion;
		public AnimationClip BikeMotion;
		public GameObject SePrefab;

		public void setMainCameraMotion( string motion_path ){
		}
		
		public void setSubCameraMotion( string motion_path ){
		}
		
		public void setCharacterMotion( string motion_path ){
		}
		
		public void setBikeMotion( string motion_path ){
		}

		public void setSePrefab( string path ){
		}

		/// <summary>
		/// Because i is passed by ref, the caller sees the index after this call and can keep
		/// counting across calls.
		/// </summary>
		private static void addAttack( ref int i, string[] keys, eDuelAttack atk ){
		}
	}
}
