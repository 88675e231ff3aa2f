using UnityEngine;
using Rebirth1.Common;

/** 
 * @brief ターゲットマークパネル
 */
public class mbTargetMarkPanel : MonoBehaviour {
    public GameObject m_gauge;
    public GameObject m_cursor;
    private cTargetMarkPanel m_panel;
    private Renderer[] m_renderers;
    private Animation m_anim;
    private Transform m_target;
    private mbHpGaugeParts m_HpGaugeParts;

    /// <summary>
    /// Target, panel and offset can only be written from outside, never read back.
    /// </summary>
    public Transform target {
        set {
        }
    }

    public cTargetMarkPanel panel {
        set {
        }
    }

    public Vector3 offset {
        set {
        }
    }

    void Awake() {
    }

    void Update() {
    }

    /// <summary>
    /// Position is updated in LateUpdate, which runs after this frame's Update calls have moved the
    /// target.
    /// </summary>
    void LateUpdate() {
    }

    private void updatePosition() {
    }

    private void LockOn(bool f) {
    }

    private void SetGauge(float rate) {
    }

    private void SetVisible(bool f) {
    }

    private void Kill() {
    }

    /// <summary>
    /// Each variant takes a damage amount as an int.
    /// </summary>
    private void SetDamage(int damage) {
    }

    private void SetDamageW1(int damage) {
    }

    private void SetDamageW2(int damage) {
    }

    private void SetDamageR1(int damage) {
    }

    private void SetDamageAB(int damage) {
    }

    private void SetDamageNE(int damage) {
    }
}
