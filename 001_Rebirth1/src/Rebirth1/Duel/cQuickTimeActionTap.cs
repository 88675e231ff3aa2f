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
            setType(type);
            m_ActionTime = mbQteGuard.END_TIME;
            JUST_SCALE = JUST_FONT_SIZE / MAX_FONT_SIZE;
            // eResult 順 (None, Miss, Good, Perfect) の倍率加算
            if (s_AdditionalRatios == null) s_AdditionalRatios = new float[] { 0f, 0f, 8f, 16f };
        }

        protected override void startAction() {
            m_InputAccept = true;
            m_TapMark = new GameObject("QteTap");
            m_TapMark.AddComponent<UILabel>().text = "TAP";
            m_ActiveCircle = new GameObject("ActiveCircle");
            m_FixedCircle = new GameObject("FixedCircle");
            m_HitEffect = new GameObject("HitEffect");
            m_JustEffect = new GameObject("JustEffect");
            m_ActiveCircle.transform.parent = m_FixedCircle.transform.parent = m_TapMark.transform;
            m_HitEffect.transform.parent = m_JustEffect.transform.parent = m_TapMark.transform;
            m_FixedCircle.transform.localScale = Vector3.one * JUST_SCALE;
        }

        protected override void updateAction() {
            // ガイド円は JUST_TIME で固定円 (JUST_FONT_SIZE) に重なる
            float t = m_Time - m_StartTime;
            float size = Mathf.Max(MIN_FONT_SIZE, MAX_FONT_SIZE - (MAX_FONT_SIZE - JUST_FONT_SIZE) * t / mbQteGuard.JUST_TIME);
            m_ActiveCircle.transform.localScale = Vector3.one * Mathf.Clamp(size / MAX_FONT_SIZE, MIN_SCALE, MAX_SCALE);
            float diff = t - mbQteGuard.JUST_TIME;
            if (m_InputAccept && Input.GetMouseButtonDown(0)) {
                if (diff < -mbQteGuard.JUST_BEFORE_TIME || diff > mbQteGuard.JUST_AFTER_TIME) m_Result = eResult.Miss;
                else if (diff <= mbQteGuard.JUST_BEFORE_TIME) m_Result = eResult.Perfect;
                else m_Result = eResult.Good;
            } else if (m_Time >= m_EndTime) {
                m_Result = eResult.Miss;
            } else {
                return;
            }
            m_InputAccept = false;
            m_ActionEnd = true;
            addRatio(s_AdditionalRatios[(int)m_Result]);
            m_TapMark.GetComponent<UILabel>().text = m_Result.ToString().ToUpper();
            m_HitEffect.transform.localScale = m_JustEffect.transform.localScale = Vector3.one * size / JUST_FONT_SIZE;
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
			base.clear();
			if (m_TapMark != null) Object.Destroy(m_TapMark);
			m_TapMark = null;
		}

		public override void onGUI() {
		}
	}
}
