/*
 * Shows a background's parts in front of the main camera. Each Update shows or hides the parts as
 * visible last set them (shown at first), turns off any MoveWithLookAt on the camera and puts the
 * camera back at z -10 facing forward.
 * When the background is hidden, LateUpdate moves the camera far away and turns it round.
 */
using UnityEngine;

using Rebirth1.Duel;
using Rebirth1.Sys;

public class mbCommonBg : MonoBehaviour {
	public GameObject	m_obj	= null;		// 表示されているオブジェクト
	public Camera		m_camera	= null;
	private bool		m_visible	= true;
	private int			m_layer;
	private float		m_cameraDepth;
	
	void Awake() {
	}
	
	void Start() {
		m_camera = Camera.main;
		// The camera's layer and depth are stored at Start.
		m_layer = m_camera.gameObject.layer;
		m_cameraDepth = m_camera.depth;
	}

	void Update() {
		setVisible(m_visible);
		MoveWithLookAt mwlat = m_camera.GetComponent<MoveWithLookAt>();
		if (mwlat != null) {
			mwlat.enabled = false;
		}
		m_camera.transform.localPosition = new Vector3(0,0,-10);
		m_camera.transform.localEulerAngles = Vector3.zero;
	}
	
	void LateUpdate(){
		if(m_visible == false){
			m_camera.transform.localPosition = new Vector3(0,0,9000);
			m_camera.transform.localEulerAngles = new Vector3(0,180,0);
		}
	}
	
	private void setVisible(bool f){
		m_visible = f;
		
		// Needs a child named parts. Only its direct children are toggled, so deeper renderers
		// keep their state.
		GameObject parts = m_obj.transform.FindChild("parts").gameObject;
		foreach(Transform child in parts.transform){
			if(child.gameObject.renderer){
				child.gameObject.renderer.enabled = f;
			}
		}
	}
	
   	public bool visible 
   	{ 
      set{ setVisible(value); }
   }
	
}
