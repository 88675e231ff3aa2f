using UnityEngine;

namespace Rebirth1.Chase
{
    /** 
     * @brief 音量スライダー
     */
    public class mbVolumeSlider : MonoBehaviour
    {
        public GameObject m_Frame;
        public GameObject m_Knob;
        public GameObject m_Bar;
        public AudioClip m_tapSe;
        public cAudioClipObject m_sampleVoice;
        /// <summary>
        /// Kind decides which channel the percent belongs to; None is 0.
        /// </summary>
        public eKind m_Kind;
        public int m_Percent;
        public float m_LeftX;
        public float m_RightX;
        public float m_Height;
        /// <summary>
        /// The length is worked out at runtime, not set in the inspector.
        /// </summary>
        private float m_Length;

        void Awake()
        {
        }

        void Update()
        {
        }

        private void updateBar()
        {
        }

        /// <summary>
        /// Static, so a percent can be saved without a slider instance.
        /// </summary>
        public static void savePercent(eKind kind, int percent)
        {
        }

        public enum eKind
        {
            None = 0,
            Bgm = 1,
            Se = 2,
            Voice = 3,
        }
    }
}
