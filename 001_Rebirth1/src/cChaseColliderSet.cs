using UnityEngine;

/**
 * @brief 衝突判定セットクラス
 */
public class cChaseColliderSet : MonoBehaviour
{
    public float m_OnTime;
    public float m_OffTime;
    private float m_CurTime;
    private bool m_Off;
    private bool m_down;

    private void OffsetCenter(float val)
    {
    }

    void Start()
    {
    }

    void Update()
    {
    }
}
