using Rebirth1.Sys;
using UnityEngine;

/// <summary>
/// Textured quad that switches between two UV areas for an off and an on look.
/// </summary>
public class cMissionPlane : MonoBehaviour {
	public cMissionPlaneObj m_Plane;
	public bool m_ColorDirty;
	public bool m_UvDirty;
	public BoxCollider2D m_BoxCollider;
	private bool m_IsOn;
	private int m_OnId;
	private int m_OffId;
	public cMissionPlane() {
	}
	/// <summary>
	/// The parameter order is off then on, the reverse of the fields.
	/// </summary>
	public void SetId(int offId, int onId) {
		this.m_OnId = onId;
		this.m_OffId = offId;
	}
	/// <summary>
	/// The UV change takes effect on the next Update, not at once.
	/// </summary>
	public void SetUvOff() {
		this.m_IsOn = false;
		this.m_UvDirty = true;
	}
	public void SetUvOn() {
		this.m_IsOn = true;
		this.m_UvDirty = true;
	}
	private void Start() {
	}
	private void Update() {
		if (this.m_Plane == null) {
			return;
		}
		if (this.m_ColorDirty) {
			this.m_Plane.UpdateMesh(base.gameObject);
		}
		if (this.m_UvDirty) {
			// Picks the area id for the current state and applies it once, then clears the flag.
			if (this.m_IsOn) {
				this.m_Plane.SetupUv(this.m_OnId);
			} else {
				this.m_Plane.SetupUv(this.m_OffId);
			}
			this.m_UvDirty = false;
		}
		float x = 0;
		float x2 = 0;
		if (this.m_Plane.texture != null) {
			// The area rect is in normalized units, so it is scaled by the texture's pixel size.
			// For example, 0.25 × 512 = 128.
			x = this.m_Plane.m_Area[0].width * (float) this.m_Plane.texture.width;
			x2 = this.m_Plane.m_Area[0].height * (float) this.m_Plane.texture.height;
		}
		// With no texture the collider size becomes 0 × 0.
		if (this.m_BoxCollider != null) {
			this.m_BoxCollider.size = new Vector2(x, x2);
		}
	}
	public void SetColor(Color c1, Color c2, Color c3, Color c4) {
		if (this.m_Plane == null) {
			return;
		}
		this.m_Plane.SetColors(c1, c2, c3, c4);
		this.m_ColorDirty = true;
	}
}
