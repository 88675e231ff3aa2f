/*
 * Inspector references for the four-slot equipment panel: per-slot item, hole, charge and effect
 * arrays, a single joint and mask, and the recharge sound.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;
using Rebirth1.GM;

///////////////////////////////////////////////////////////////////////////

public class mbMateriaMountPanel : MonoBehaviour
{
	public GameObject[] m_item;	// マテリア本体
	public GameObject m_joint;	// 接続表示
	
	public GameObject[] m_hole;	// 穴表示
	public GameObject[] m_charge;// チャージ用
	public GameObject m_mask;
	public GameObject[] m_backEff;
	public GameObject[] m_pushEff;// 押下感演出
	public AudioClip m_seRecharge;
	
	void Awake()
	{
	}
}
