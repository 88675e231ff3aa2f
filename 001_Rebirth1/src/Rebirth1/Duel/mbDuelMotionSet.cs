using UnityEngine;

using U = UtilityForUnity;

namespace Rebirth1.Duel {
	public class mbDuelMotionSet : MonoBehaviour {
		/// <summary>
		/// Serialized by Unity, so the clip list is set per prefab in the inspector.
		/// </summary>
		public AnimationClip[]		m_AnimationClips;

		/// <summary>
		/// Static and shared by all motion sets; it starts null, so readers must handle that.
		/// </summary>
		private static string[] s_Keys = null;
		private static void InitKeys(){
		}
		
		public void linkAnimation( Animation anime ){
		}

		public void addEnemyCameraAnimation( Animation anime ){
		}
		
		private void linkAnimationClip( Animation anime, AnimationClip clip, string clip_name ){
		}
	}
}
