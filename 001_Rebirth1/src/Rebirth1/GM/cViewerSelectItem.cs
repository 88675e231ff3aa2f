/*
 * Draws a titled column of labelled buttons with IMGUI and loads the scene named for the pressed
 * one. Clear it with createView, fill it with addChildWindow, call show inside OnGUI because it
 * uses GUI calls, and call update afterwards to make the move.
 */
using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.GM
{
	/// <summary>
	/// 項目を選ぶビューア
	/// </summary>
	public class cViewerSelectItem
	{
		/// 表示領域 (分割カメラの領域).
		private cDivideCamera m_DivCam;
		/// 項目の背景テクスチャ.
		private Texture m_Texture;
		/// 項目の大きさ.
		private Vector2 m_ItemSize;
		/// 項目の間隔.
		private int m_Space;
		private string m_Title = "";
		private GUIStyle m_Style = new GUIStyle();
		/// 項目の表示名と子ウィンドウ (シーン) 名.
		private List<string> m_Labels = new List<string>();
		/// <summary>
		/// Kept index-aligned with m_Labels; entry i names the scene for label i.
		/// </summary>
		private List<string> m_Children = new List<string>();
		/// 開いている子ウィンドウ (なければ null).
		private string m_Open;

		public cViewerSelectItem( cDivideCamera divcam, string texturePath, Vector2 itemSize, int space )
		{
			m_DivCam = divcam;
			m_Texture = Resources.Load<Texture>(texturePath);
			m_ItemSize = itemSize;
			m_Space = space;
		}

		public void setTitle( string title )
		{
			m_Title = title;
		}

		public void InitFonts( int size )
		{
			m_Style.fontSize = size;
		}

		/// 項目を空にする.
		public void createView()
		{
			m_Labels.Clear();
			m_Children.Clear();
			m_Open = null;
		}

		/// 項目を足す. isOpen なら子ウィンドウを開いた状態にする.
		public void addChildWindow( string label, string child, bool isOpen )
		{
			m_Labels.Add(label);
			m_Children.Add(child);
			// If several entries are added as open, the last one wins.
			if (isOpen) {
				m_Open = child;
			}
		}

		/// 開いている子ウィンドウを閉じる.
		public void Close()
		{
			m_Open = null;
		}

		/// 題名と項目を縦に並べて描く. 押された項目の子ウィンドウを開く.
		public void show()
		{
			Rect area = m_DivCam.Area;
			GUI.Label(new Rect(area.x, area.y, m_ItemSize.x, m_ItemSize.y), m_Title, m_Style);
			for (int i = 0; i < m_Labels.Count; i++) {
				// Row 0 holds the title, so item i sits i+1 rows down. With height 40 and space
				// 10, item 0 is at y+50.
				Rect rect = new Rect(area.x, area.y + (m_ItemSize.y + m_Space) * (i + 1), m_ItemSize.x, m_ItemSize.y);
				if (m_Texture != null) {
					GUI.DrawTexture(rect, m_Texture);
				}
				if (GUI.Button(rect, m_Labels[i], m_Style)) {
					m_Open = m_Children[i];
				}
			}
		}

		/// 子ウィンドウが開かれたらそのシーンへ移る.
		public void update( object param )
		{
			if (m_Open != null) {
				string next = m_Open;
				// Cleared before loading, so one press loads the scene once.
				m_Open = null;
				Application.LoadLevel(next);
			}
		}
	}
}
