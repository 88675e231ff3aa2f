using Rebirth1.Sys;
using UnityEngine;

/// <summary>
/// Resizable nine-slice mission panel that draws through a shared cMissionPanelObj.
/// </summary>
public class cMissionPanel : MonoBehaviour {
	public cMissionPanelObj m_Panel;
	public bool m_SizeDirty;
	public bool m_ColorDirty;
	public float m_Width;
	public float m_Height;
	public BoxCollider2D m_BoxCollider;
	public cMissionPanel() {
	}
	private void Start() {
	}
	private void Update() {
		// With no panel the collider is not resized either.
		if (this.m_Panel == null) {
			return;
		}
		// The mesh is rebuilt after a size or colour change, then the flags are cleared.
		if (this.m_SizeDirty || this.m_ColorDirty) {
			this.m_Panel.UpdateMesh(base.gameObject, this.m_Width, this.m_Height);
			this.m_SizeDirty = false;
			this.m_ColorDirty = false;
		}
		// The collider follows the current size on every frame, not just when it changes.
		if (this.m_BoxCollider != null) {
			this.m_BoxCollider.size = new Vector2(this.m_Width, this.m_Height);
		}
	}
	public void SetInnerColor(Color c1, Color c2, Color c3, Color c4) {
		// Without a panel the colours are dropped and nothing is marked dirty.
		if (this.m_Panel == null) {
			return;
		}
		this.m_Panel.SetInnerColor(c1, c2, c3, c4);
		this.m_ColorDirty = true;
	}
	public void SetOuterColor(Color c1, Color c2, Color c3, Color c4) {
		if (this.m_Panel == null) {
			return;
		}
		this.m_Panel.SetOuterColor(c1, c2, c3, c4);
		this.m_ColorDirty = true;
	}
	public void SetShadowColor(Color c2, Color c3, Color c4) {
		if (this.m_Panel == null) {
			return;
		}
		this.m_Panel.SetShadowColor(c2, c3, c4);
		this.m_ColorDirty = true;
	}
	/// <summary>
	/// Marks both size and colour dirty, so the mesh is rebuilt on the next Update.
	/// </summary>
	public void SetSize(float width, float height) {
		this.m_Width = width;
		this.m_Height = height;
		this.m_SizeDirty = true;
		this.m_ColorDirty = true;
	}
}
