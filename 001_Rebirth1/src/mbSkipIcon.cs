/*
 * Each frame enables or disables the sibling button and the 2D collider together with m_visible,
 * so a hidden icon neither animates nor takes touches. Setup shows the icon.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Duel;
using Rebirth1.Common;


public class mbSkipIcon : MonoBehaviour {
	public		AudioClip	m_Se;		// タッチ時に鳴らす効果音

	private	bool		m_visible;

	public mbSkipIcon()	{
	}
	
	public void Setup() {
		m_visible = true;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Needs mbCommonButton and BoxCollider2D on the same object.
		GetComponent<mbCommonButton>().enabled = m_visible;
		GetComponent<BoxCollider2D>().enabled = m_visible;
	}
}
