/*
 * Wraps the skip icon object and its fixed size of 124 by 64 units. Destroy removes the wrapped
 * object from the scene.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Sys;

namespace Rebirth1.Common
{
    public class cSkipIcon
    {
        private const string MATERIAL_PATH = "ic_skip";
        public const int WID = 124;
        public const int HEI = 64;

        public GameObject m_GameObject;
        private bool m_Tapped;
        private mbSkipIcon m_script;

        public cSkipIcon(eLayout layout, Vector3 pos2d)
        {
        }

        public void Destroy()
        {
            Object.Destroy(m_GameObject);
        }
    }
}
