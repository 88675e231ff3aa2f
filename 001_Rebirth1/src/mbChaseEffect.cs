using UnityEngine;

/// <summary>
/// エフェクトの根元
/// </summary>
public class mbChaseEffect : MonoBehaviour
{
	public GameObject m_EffRoot;
}
