/*
 * Same wiring as mbAnimMaterial: Awake wraps this object's Renderer and Animation in a
 * cAnimMaterialColor, and LateUpdate advances it in both play and edit mode.
 */
using UnityEngine;
using Rebirth1.Common;

[ExecuteInEditMode]
public class mbAnimMaterialColor : MonoBehaviour
{
	private cAnimMaterialColor m_animMaterialColor;

	void Awake() {
		m_animMaterialColor = new cAnimMaterialColor(this.GetComponent<Renderer>(), this.GetComponent<Animation>());
	}

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void LateUpdate () {
		this.m_animMaterialColor.Update();
	}

	void OnDestroy() {
	}
}
