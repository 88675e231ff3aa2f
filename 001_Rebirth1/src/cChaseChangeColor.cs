using UnityEngine;

/// <summary>
/// プレイ中のマテリアルのカラーを変更する
/// </summary>
public class cChaseChangeColor : MonoBehaviour
{
    public string m_ColorProperty;
    public float m_FadeTime1;
    public float m_FadeTime2;
    public cChaseInterpolate.EaseType m_Ease1;
    public cChaseInterpolate.EaseType m_Ease2;
    public bool m_Trigger;
    private bool m_Running;

    /// <summary>
    /// Write-only switch for the colour fade.
    /// </summary>
    public bool Trigger
    {
        set
        {
        }
    }

    void Start()
    {
    }

    void Update()
    {
    }
}
