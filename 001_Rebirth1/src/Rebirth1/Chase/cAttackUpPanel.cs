using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Shared;

namespace Rebirth1.Chase
{
    /// <summary>
    /// 攻力上昇パネル
    /// </summary>
    public class cAttackUpPanel
    {
        /// <summary>
        /// プレハブのパス
        /// </summary>
        private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/AttackUpPanel/AttackUpPanel.prefab";

        public cAttackUpPanel() {
        }
        

        public void launchObj() {
        }
    }
}
