/*
 * Extension methods that place, size and show GUI objects through their transforms and renderers;
 * Local() wraps a Transform in a cLocal struct whose setters write its local position and scale.
 */
using UnityEngine;

/// <summary>
/// GUIの部品を動かす GameObject と Transform の拡張メソッド.
/// </summary>
public static class GuiExtension
{
	/// <summary>
	/// Transform.Local() が返すローカルの位置・大きさの設定.
	/// </summary>
	public struct cLocal
	{
		private Transform m_trans;

		public cLocal(Transform trans)
		{
			m_trans = trans;
		}

		public void Position(Vector3 pos)
		{
			m_trans.localPosition = pos;
		}

		public void Scale(Vector3 scale)
		{
			m_trans.localScale = scale;
		}

		// 幅と高さ (0 の方は変えない)
		public void Dimensions(float width, float height)
		{
			Vector3 scale = m_trans.localScale;
			// A zero argument keeps that axis: Dimensions(0, 50) on scale (2, 3, 1) gives (2, 50,
			// 1).
			if (width != 0.0f) scale.x = width;
			if (height != 0.0f) scale.y = height;
			m_trans.localScale = scale;
		}
	}

	// 表示だけを切り替える (下の Renderer すべて)
	public static void visible(this GameObject obj, bool f)
	{
		// The true argument includes inactive children, so renderers under disabled objects are
		// switched as well; the objects' active state is left alone.
		foreach (Renderer ren in obj.GetComponentsInChildren<Renderer>(true)) {
			ren.enabled = f;
		}
	}

	public static void width(this GameObject obj, float width)
	{
		Vector3 scale = obj.transform.localScale;
		scale.x = width;
		obj.transform.localScale = scale;
	}

	public static void localPosition(this GameObject obj, Vector3 pos)
	{
		obj.transform.localPosition = pos;
	}

	// 正射影の画面の x, y に置く (z はそのまま)
	public static void Orthographic(this Transform trans, float x, float y)
	{
		// Sets the world position and keeps the current world z, so the draw depth is unchanged.
		trans.position = new Vector3(x, y, trans.position.z);
	}

	public static void Orthographic(this Transform trans, Vector2 pos)
	{
		trans.Orthographic(pos.x, pos.y);
	}

	public static cLocal Local(this Transform trans)
	{
		return new cLocal(trans);
	}
}
