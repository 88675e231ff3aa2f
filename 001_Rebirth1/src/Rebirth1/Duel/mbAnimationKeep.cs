using UnityEngine;

namespace Rebirth1.Duel {
	public class mbAnimationKeep : MonoBehaviour {
		public enum FLAG
		{
			TRUE	= 0 ,
			FALSE	,
		}
		/// <summary>
		/// TRUE is 0, so the default value is FLAG.TRUE and sampling happens every LateUpdate until
		/// it is disabled.
		/// </summary>
		FLAG m_Enable;
		
		void LateUpdate () {
			if(m_Enable == FLAG.TRUE)
				this.animation.Sample();
		}
		
		public void relieveCamera() {
			// Does nothing without a Camera. The filters are found by type name string, so
			// renaming those components stops their removal.
			if(!this.camera) return;
			
			if(this.GetComponent("Play_Effect_Filter_ColorSketch_perk")) {
				GameObject.Destroy(this.GetComponent("Play_Effect_Filter_ColorSketch_perk"));
			}
			if(this.GetComponent("Play_Effect_Filter_EdgeDetect")) {
				GameObject.Destroy(this.GetComponent("Play_Effect_Filter_EdgeDetect"));
			}
			return;
		}
		
		public void setAnimationKeepEnable( FLAG sw ) {
			m_Enable = sw;
		}
	}
}
