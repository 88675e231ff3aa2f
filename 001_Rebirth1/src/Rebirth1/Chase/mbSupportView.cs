using UnityEngine;

namespace Rebirth1.Chase
{
    /** 
     * @brief サポート表示
     */
    public class mbSupportView : MonoBehaviour
    {
        /// <summary>
        /// Open, wait and close add up to 0.25 + 1 + 0.25 = 1.5 seconds when they run back to back.
        /// </summary>
        private const float OpenTime = 0.25f;
        private const float WaitTime = 1f;
        private const float CloseTime = 0.25f;

        /// <summary>
        /// None of these are set in the inspector; createView builds them.
        /// </summary>
        private GameObject m_CaptionWindow;
        private GameObject m_SupporterIcon;
        private GameObject[] m_SupportWindows;
        private GameObject[] m_SupportIcons;
        private GameObject[] m_SupportTexts;
        private int m_SupportNum;
        private float m_Time;

        void Start()
        {
        }

        private void createView()
        {
        }
    }
}
