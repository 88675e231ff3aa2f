using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Chase
{
    /** 
     * @brief スピードメーター
     */
    public class mbSpeedMeter : MonoBehaviour
    {
        /// <summary>
        /// A bar takes half a second to stretch.
        /// </summary>
        private const float StretchTime = 0.5f;

        public GameObject[] m_Bars;
        public GameObject[] m_Levels;
        /// <summary>
        /// Light bars and stretch times are built at runtime, not set in the inspector.
        /// </summary>
        private GameObject[] m_LightBars;
        private float[] m_StretchTimes;
        private cAtlasInfo m_BarAtlasInfo;
        private float m_BlinkTime;
        private float m_BlinkSpan;

        void Awake()
        {
        }

        void Start()
        {
        }

        public void updateGauge(int level, float charge)
        {
        }

        private void updateBar(int level, float charge)
        {
        }

        public void levelUp(int level)
        {
        }

        void Update()
        {
        }
    }
}
