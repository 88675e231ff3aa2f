using UnityEngine;
using Rebirth1.Common;

/** 
 * @brief ターゲットマークカーソル
 */
[ExecuteInEditMode]
public class mbTargetMarkCursor : MonoBehaviour {
    /// <summary>
    /// ExecuteInEditMode makes Awake, Start, LateUpdate and OnDestroy run in the editor too, so any
    /// material change here also shows outside play mode.
    /// </summary>
    private cAnimMaterialColor m_animMaterialColor;

    void Awake() {
    }

    void Start() {
    }

    void LateUpdate() {
    }

    void OnDestroy() {
    }
}
