using UnityEngine;

/// <summary>
/// 2体目のボス (ロケットが当たる)
/// </summary>
public class SecondBoss : MonoBehaviour
{
	public int m_RocketHit = 0;

	public void RocketHit()
	{
		m_RocketHit++;
	}
}
