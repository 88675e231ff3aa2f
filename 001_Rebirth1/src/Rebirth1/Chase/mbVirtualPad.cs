using UnityEngine;

namespace Rebirth1.Chase
{
    /** 
     * @brief バーチャルパッド
     */
    public class mbVirtualPad : MonoBehaviour
    {
        /// <summary>
        /// Frame and stick are built in code by createView, not wired in the inspector.
        /// </summary>
        private GameObject m_Frame;
        private GameObject m_Stick;

        void Awake()
        {
        }

        private void createView()
        {
        }
    }
}
