using UnityEngine;

namespace Rebirth1.Sys
{
    /// <summary>
    /// メッシュ種別
    /// 現在RECTしか利用してない
    /// </summary>
    public enum eMeshType
    {
        /// <summary>
        /// RECT is 0, the value an unset field takes.
        /// </summary>
        RECT = 0,   // 長方形
        TILE,       // タイリング
        FAN,        // 扇型
    }
}
