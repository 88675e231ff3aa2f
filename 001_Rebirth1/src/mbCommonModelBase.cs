/*
 * Base for rotating previews of a single model. Update asks the subclass's createObj for a model
 * when there is none, spins it, and applies the visibility flag again every frame. createObj(path)
 * loads the prefab, places it under m_root, fits the orthographic camera to the model with adjust,
 * and moves the camera and the model to layer 8.
 */
using UnityEngine;

using Rebirth1.Common;
using Rebirth1.GM;
using Rebirth1.Duel;
using Rebirth1.Sys;

public class mbCommonModelBase : MonoBehaviour, iCommonModel2 {
	public Camera	m_camera = null;
	public GameObject	m_root	 = null;
	protected bool	m_visible;
	protected GameObject	m_obj;
	protected int m_layer;
	
	void Awake()
	{
	}
	
	void Update () {
		if(m_obj == null){
			createObj();
		}
		// One full turn every five seconds: 360 × 0.2 = 72 degrees per second. The angle comes
		// from absolute time, not from a running total.
		m_obj.transform.localEulerAngles = new Vector3(0, 360*Time.time*0.2f, 0);
		_setVisible(m_visible);
	}
	
	protected virtual void createObj(){
	}
	
	protected void createObj(string prefabPath){
		string path36	= string.Format(prefabPath);
		UnityEngine.Object go = ResourceLoader.instance().load(path36);
		m_obj = (GameObject)GameObject.Instantiate( go );
		// The model sits at m_root's origin, so m_root decides where the preview appears.
		m_obj.transform.parent = m_root.transform;
		m_obj.transform.localPosition = Vector3.zero;
		
		adjust();
		
		if(m_camera)m_camera.gameObject.layer = 8;
		m_obj.SetLayerRecursively(8);
	}
	
	protected void adjust()
	{
		// Needs a child named Body. Only renderers directly under it count toward the bounds.
		GameObject body = m_obj.transform.FindChild("Body").gameObject;
		Vector3 vmax = new Vector3(-float.MaxValue,-float.MaxValue,-float.MaxValue);
		Vector3 vmin = new Vector3( float.MaxValue, float.MaxValue, float.MaxValue);
		foreach (Transform child in body.transform) {
			if(child.renderer){
				Bounds b = child.renderer.bounds;
				
				vmax.x = b.max.x > vmax.x ? b.max.x : vmax.x;
				vmax.y = b.max.y > vmax.y ? b.max.y : vmax.y;
				vmax.z = b.max.z > vmax.z ? b.max.z : vmax.z;
				
				vmin.x = b.min.x < vmin.x ? b.min.x : vmin.x;
				vmin.y = b.min.y < vmin.y ? b.min.y : vmin.y;
				vmin.z = b.min.z < vmin.z ? b.min.z : vmin.z;
			}
		}
		float x = vmax.x - vmin.x;
		float y = vmax.y - vmin.y;
		float z = vmax.z - vmin.z;
		// The camera size starts from the height. Example: 1 wide, 3 tall, 2 deep gives a size of
		// 3. If the width were 4, the largest side would not be the height, so the size doubles to
		// 6.
		float diff = y;
		
		float mval = Mathf.Max(x, y, z);
		if(mval != y)diff *= 2;
		
		m_camera.orthographicSize = diff;
	}
	
	protected void setupCamera(float size){
		m_camera.orthographic = true;
		m_camera.orthographicSize = size;
		// note:スリップショットエフェクトを被写体の時はカメラだけDepthを1higherにする
		m_camera.depth = 5;
		// A clip range of ±1000 around a camera at z -100 keeps everything from z -1100 to 900
		// visible, including objects behind the camera.
		m_camera.nearClipPlane = -1000;
		m_camera.farClipPlane = 1000;
		m_camera.transform.localPosition = new Vector3(0,0,-100);
		m_camera.transform.localEulerAngles = Vector3.zero;
	}

	protected virtual void destroyObj(){
	}
	
	protected void _setVisible(bool f){
		if(m_obj == null)return;
		// Toggles only the children and grandchildren of the model. The model root itself stays
		// active.
		foreach(Transform child_trans in m_obj.transform){
			GameObject child = child_trans.gameObject;
			child.SetActive(f);
			foreach(Transform childb in child.transform){
				childb.gameObject.SetActive(f);
			}
		}
	}
	
	public void setVisible(bool f){
		// m_visible is kept so that Update applies it again, including to a model created later.
		m_visible = f;
		_setVisible(f);
	}

	public virtual void setChara(eCharaId id){
	}
	public virtual void setWeapon(eWeapon id){
	}
	public virtual void setBike(eBike id){
	}
	
	public void setLayer(int layer){
		m_layer = layer;
		if(m_obj)m_obj.SetLayerRecursively(layer);
	}
}
