/*
 * mbAnimMaterial builds a cAnimMaterialColor from this object's Renderer and Animation in Awake
 * and calls its Update in LateUpdate, after the frame's Update calls; ExecuteInEditMode makes this
 * run in the editor too.
 */
using UnityEngine;
using Rebirth1.Common;

[ExecuteInEditMode]
public class mbAnimMaterial : MonoBehaviour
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
