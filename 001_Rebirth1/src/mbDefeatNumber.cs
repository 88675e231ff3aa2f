/*
 * Defeat count animation with a sound clip. Update does nothing until m_visible is set, so hidden
 * instances cost only that one check per frame.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Common;

///////////////////////////////////////////////////////////////////////////
// 討伐数アニメーションスクリプト

public class mbDefeatNumber : MonoBehaviour
{
	public AudioClip m_Se;

	/*************************************************************************
		メンバー
	*************************************************************************/

	private bool m_visible;

	/*************************************************************************
		関数
	*************************************************************************/

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
		if( !m_visible ) return;
	}
}
