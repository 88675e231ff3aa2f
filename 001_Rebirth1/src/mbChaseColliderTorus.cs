/*
 * Builds child collider objects in rings around this object, once at start: m_Slice boxes per ring
 * in box mode, or one sphere per ring otherwise. Rings are numbered 1 to m_Num-1, so an m_Num of 1
 * or less builds nothing. In partial box mode, only slices whose angle falls inside an arc that
 * starts at m_CenterAng and spans m_RangeAng are made.
 */
using UnityEngine;

public class mbChaseColliderTorus : MonoBehaviour {
	
	public float m_RadiusMin;		// 最小半径
	public float m_RadiusMax;		// 最大半径
	public float m_Height;			// 高さ
	public int m_Num;			// 半径の分割数
	public int m_Slice;			// 円周の分割数
	public bool m_StartEnable;		// 開始時にコライダーを有効にするかどうか
	public bool m_Box;			// コライダーがbox系かどうか
	public bool m_Partial;
	public float m_CenterAng;
	public float m_RangeAng;
	
	// Use this for initialization
	void Start () {
		// Ring i sits at (m_RadiusMin + m_RadiusMax + (i-1) * (m_RadiusMax - m_RadiusMin)) * 0.5
		// along local +Z: for radii 2 and 4 that is 3, 4 and 5 for i = 1, 2 and 3.
		for(int i=1;i<m_Num;i++){
			if( m_Box ) {
				// An m_Slice of 0 or less makes no boxes for the ring.
				for(int j=0;j<m_Slice;j++){
					if( m_Partial ) {
						float ang = ( 360.0f*( (float)j/(float)m_Slice) );
						bool work = false;
	
						// A centre angle of exactly 360 selects every slice.
						if( m_CenterAng == 360.0f ) {
							work = true;
						}
						else if( (0.0f<=m_CenterAng) && (m_CenterAng<=360.0f-m_RangeAng) ) {
							if( (m_CenterAng <= ang) && (ang <= m_CenterAng+m_RangeAng) ) {
								work = true;
							}
						}
						else {
							// Arc wraps past 360: centre 330 and range 60 give diff 30, so 0 to 30
							// and 330 to 360 are built.
							float diff = m_CenterAng + m_RangeAng - 360.0f;
							if( (0.0f <= ang) && (ang <= diff) ) {
								work = true;
							}
							else if( (m_CenterAng <= ang) && (ang <= 360.0f) ) {
								work = true;
							}
						}
						if( work )
						{
							GameObject obj = new GameObject( i.ToString() + "_" + j.ToString() );
							BoxCollider col = obj.AddComponent<BoxCollider>() as BoxCollider;
							obj.transform.rotation = gameObject.transform.rotation;
							col.center = Vector3.zero;
							Vector3 v = gameObject.transform.position + (obj.transform.rotation * new Vector3( 0.0f, 0.0f, ((m_RadiusMin+m_RadiusMax+(float)(i-1)*(m_RadiusMax-m_RadiusMin))*0.5f   ) ));
							obj.transform.position = v;
							// Rolls the box about its local Z by the slice angle after it has been
							// placed.
							obj.transform.Rotate( new Vector3( 0, 0, 1 ), (360.0f*( (float)j/(float)m_Slice)) );
							obj.transform.parent = gameObject.transform;
							// Depth is sin(360 / (m_Slice*2) degrees) times 2πr / m_Slice, the
							// ring's circumference split over the slices; 360 / (m_Slice*2) is
							// integer division, so m_Slice 8 gives 22.
							col.size = new Vector3(m_RadiusMax-m_RadiusMin, m_Height, Mathf.Sin((360/(m_Slice*2))*Mathf.Deg2Rad) * ((m_RadiusMin+m_RadiusMax+(float)(i-1)*(m_RadiusMax-m_RadiusMin))*(float)Mathf.PI/(float)m_Slice));
							col.enabled = m_StartEnable;
						}
					}
					else {
						GameObject obj = new GameObject( i.ToString() + "_" + j.ToString() );
						BoxCollider col = obj.AddComponent<BoxCollider>() as BoxCollider;
						obj.transform.rotation = gameObject.transform.rotation;
						col.center = Vector3.zero;
						Vector3 v = gameObject.transform.position + (obj.transform.rotation * new Vector3( 0.0f, 0.0f, ((m_RadiusMin+m_RadiusMax+(float)(i-1)*(m_RadiusMax-m_RadiusMin))*0.5f   ) ));
						obj.transform.position = v;
						obj.transform.Rotate( new Vector3( 0, 0, 1 ), (360.0f*( (float)j/(float)m_Slice)) );
						obj.transform.parent = gameObject.transform;
						col.size = new Vector3(m_RadiusMax-m_RadiusMin, m_Height, Mathf.Sin((360/(m_Slice*2))*Mathf.Deg2Rad) * ((m_RadiusMin+m_RadiusMax+(float)(i-1)*(m_RadiusMax-m_RadiusMin))*(float)Mathf.PI/(float)m_Slice));
						col.enabled = m_StartEnable;
					}
				}
			}
			else {
				// Sphere mode ignores m_Slice and m_Partial: one sphere per ring, named by ring
				// number, with a diameter of m_RadiusMax - m_RadiusMin.
				GameObject obj = new GameObject( i.ToString() );
				SphereCollider col = obj.AddComponent<SphereCollider>() as SphereCollider;
				obj.transform.rotation = gameObject.transform.rotation;
				col.center = Vector3.zero;
				Vector3 v = gameObject.transform.position + (obj.transform.rotation * new Vector3( 0.0f, 0.0f, ((m_RadiusMin+m_RadiusMax+(float)(i-1)*(m_RadiusMax-m_RadiusMin))*0.5f   ) ));
				obj.transform.position = v;
				obj.transform.parent = gameObject.transform;
				col.radius = (m_RadiusMax-m_RadiusMin) / 2;
				col.enabled = m_StartEnable;
			}
		}
	}
}
