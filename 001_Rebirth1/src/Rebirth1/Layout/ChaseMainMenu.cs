/*
 * L_Chase01 holds a static Rect array and a static string array for a chase layout, with a tag
 * enum for left and right jump and slide. mbChaseLayoutMain holds a cChaseRaceView.
 */
using UnityEngine;

#region Chaseメインメニュー移動テスト用.

namespace Rebirth1.Layout
{
	// やべぇ.
	// XMLめんどい.
	// あと、これ色々とUnityに対して依存しているとおもう.
	public class L_Chase01
	{
		/// <summary>
		/// With no explicit values, L_JUMP to R_SLIDE take 0 to 3 in declaration order.
		/// </summary>
		public enum tag
		{
			L_JUMP,		// 左ジャンプ.
			L_SLIDE,	// 左スライド.
			R_JUMP,		// 右ジャンプ.
			R_SLIDE,	// 右スライド.
		};
		
		public static UnityEngine.Rect[] rect;
		public static string[] str = null;
	}
}
public class mbChaseLayoutMain : MonoBehaviour
{
	#region メンバー.
	private Rebirth1.Chase.cChaseRaceView m_view;
	#endregion

	// Use this for initialization
	void Start()
    {}

	void Update ()
	{}
}

#endregion
