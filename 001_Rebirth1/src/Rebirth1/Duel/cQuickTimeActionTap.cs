using UnityEngine;

namespace Rebirth1.Duel {
    public class cQuickTimeActionTap : cQuickTimeAction {
        /// <summary>
        /// Static, so one table is shared by all tap actions; it starts null.
        /// </summary>
        static float[] s_AdditionalRatios = null;

        const float JUST_FONT_SIZE = 400f;
        const float MAX_FONT_SIZE = 1500f;
        const float MIN_FONT_SIZE = 100f;
        const float MAX_SCALE = 1f;
		const float MIN_SCALE = 0f;
        float JUST_SCALE;

        bool m_InputAccept;
        GameObject m_ActiveCircle;
        GameObject m_FixedCircle;
        GameObject m_HitEffect;
        GameObject m_JustEffect;
        GameObject m_TapMark;
        public cQuickTimeActionTap(eQteType type) {
        }

        protected override void startAction() {
        }

        protected override void updateAction() {
        }

        /// <summary>
        /// m_HitEffect and m_JustEffect must already be set, or restoring their scale throws.
        /// </summary>
        protected override void updateEnd() {
            //----------------------------------------------
			// ガイド円の拡大・縮小を元に戻す
			m_HitEffect.transform.localScale = Vector3.one;
			m_JustEffect.transform.localScale = Vector3.one;
            //----------------------------------------------
        }

		public override void clear() {
		}

		public override void onGUI() {
		}
	}
}
