/*
 * mbHomeTopMain is a MonoBehaviour with Start, Update, OnGUI and a scroll-bar field. Its
 * s_fromPause flag is static, so it outlives any one instance, starts false and is set only
 * through a write-only property.
 */
using UnityEngine;

#region Hudメインメニュー移動テスト用.

public class mbHomeTopMain : MonoBehaviour
{
	#region クラス構成ルール.
	//どうやらクラスで定義している変数はUnityのinspecter上で値変更をしない限り
	//宣言時の値で初期化が行われるらしい。
	//nullなので、null参照によるエラーを起こさないために変数の使用タイミングで
	//必ずisnullを行うこと。
	#endregion

	#region メンバー.
    static bool				s_fromPause			= false;

    public	static	bool	fromPause { set{} }
    
	// スクロールバー
	Rebirth1.Sys.mbGuiScrollBar	m_ScrollBar;	// チェックステータスのスクロールバー.
	#endregion

	// Use this for initialization
	void Start ()
	{}

	void Update ()
	{}

	void OnGUI ()
	{}
}

#endregion
