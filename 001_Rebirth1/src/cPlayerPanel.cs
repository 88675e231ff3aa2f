/*
 * Wraps one player's panel GameObject, given at construction.
 */
using UnityEngine;

/// <summary>
/// プレイヤー1人分のパネル
/// </summary>
public class cPlayerPanel
{
	public GameObject m_Panel;

	public cPlayerPanel(GameObject panel)
	{
		m_Panel = panel;
	}
}
