/*
 * Common button built on the base state machine. buttonEffect swaps between the touch parts and
 * the normal parts for the current state and brings the touch object forward while it is pressed.
 * A registered tap callback fires while input is down and the object's animation is playing.
 * ExecuteInEditMode runs Update in the editor too, but the state machine only advances in play
 * mode.
 */
using UnityEngine;

using Rebirth1.Custom;
using Rebirth1.GM;

[ExecuteInEditMode]
public class mbCommonButton : mbButtonBase, Rebirth1.Common.iCommonButtonBase {
	private const string ANIM_NAME = "Tap";
	
	public GameObject[]	m_touchParts	= null;		// タッチ時に表示させるオブジェクト
	public GameObject[]	m_normalParts	= null;		// 通常時に表示させるオブジェクト
	public GameObject	m_touch		= null;		// タッチ時に表示させるオブジェクト
	public GameObject	m_normal	= null;		// 通常時に表示させるオブジェクト
	private GameObject	m_text	= null;		// テキストオブジェクト
	public bool 		m_texIsTouch	= false;	// ボタンを可視化したらテキストを押された色にする
	private bool 		m_animStop	= false;
	private Rebirth1.Common.cCommonButtonBase.dTapCB	m_tapCB = null;
	
	void Awake() {
	}
	
	// Use this for initialization
	private new void Start()
	{
		m_animStop = false;
		base.Start();
	}
	
	// Update is called once per frame
	/* ==================================================
		更新処理
	 ==================================================== */
	private new void Update()
	{
		// Without a normal object the button does nothing, and the tap callback is skipped as
		// well.
		if (m_normal == null) {
			return;
		}
		
		// Fires on every frame that meets these conditions, not once per press, and each call gets
		// a new button info.
		if (m_tapCB != null && cController.DOWN && gameObject.GetComponent<Animation>().isPlaying) {
			m_tapCB(this, new Rebirth1.Sys.cButtonInfo(gameObject));
		}
		
		if (Application.isPlaying) {
			base.Update();
			// LateUpdate is called directly here and is also called by Unity, so its flag is set
			// on the first frame either way.
			LateUpdate();
		}
	}
	
	void LateUpdate()
	{
		if(m_animStop == false) {
			m_animStop = true;
		}
	}
	
	/// <summary>
	/// Changes only this object's layer, not the children's. Each call also raises the render queue
	/// of the direct children of the touch and normal objects by one, so repeated calls keep
	/// raising it.
	/// </summary>
	public void SetLayer(int layer){
		gameObject.layer = layer;
		if(m_touch != null) foreach (Transform child in m_touch.transform) {
			if(child.gameObject.renderer)child.gameObject.renderer.material.renderQueue += 1;
		}
		foreach (Transform child in m_normal.transform) {
			if(child.gameObject.renderer)child.gameObject.renderer.material.renderQueue += 1;
		}
	}
	
	/* ==================================================
		ボタン初期化
	 ==================================================== */
	protected override void buttonInit(){
		// Hides every part. On the next frame the NONE branch of buttonEffect shows the normal
		// parts again. Null entries are skipped here and in buttonEffect.
		foreach (GameObject part in m_touchParts) {
			if(part != null)part.SetActive(false);
		}
		foreach (GameObject part in m_normalParts) {
			if(part != null)part.SetActive(false);
		}
	}

	/* ==================================================
		ボタン効果
	 ==================================================== */
	protected override void buttonEffect(float distTime){
		switch (m_buttonStat) {
			case eButtonStat.NONE:{
				foreach (GameObject part in m_touchParts) {
					if(part != null)part.SetActive(false);
				}
				foreach (GameObject part in m_normalParts) {
					if(part != null)part.SetActive(true);
				}
				return;
			}
			case eButtonStat.TOUCH:
			case eButtonStat.TAP:
				// A z of -3 puts the touch art in front while the button is touched or tapped.
				// RELEASE moves it back to 0.
				if(m_touch != null)m_touch.transform.localPosition = new Vector3(0,0,-3);
				foreach (GameObject part in m_touchParts) {
					if(part != null)part.SetActive(true);
				}
				foreach (GameObject part in m_normalParts) {
					if(part != null)part.SetActive(false);
				}
				break;
			case eButtonStat.RELEASE:
				if(m_touch != null)m_touch.transform.localPosition = new Vector3(0,0,0);
				foreach (GameObject part in m_touchParts) {
					if(part != null)part.SetActive(false);
				}
				foreach (GameObject part in m_normalParts) {
					if(part != null)part.SetActive(true);
				}
				break;
		}
	}
	
	//==================================================
	// コールバック関数を登録する
	//==================================================
	public void setTapCB(Rebirth1.Common.cCommonButtonBase.dTapCB cb)
	{
		// Only one callback is kept: a new one replaces the old one, and null turns it off.
		m_tapCB = cb;
	}

	//==================================================
	// テキスト用オブジェクトの設定
	//==================================================
	public void setText(GameObject text)
	{
		m_text = text;
	}
}
