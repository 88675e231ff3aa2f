/*
 * Hides this object's renderer and its mbOpenSensor colliders on wake, then turns them on when the
 * course distance reaches m_Distance or the rider comes within m_CheckLength of the animation
 * index. Start shows it at once if m_RendererOn is set. Update hides it again only in its last
 * branch, reached when the previous frame's m_Distance (0 on the first frame) is 0 and
 * PlayerMapIdx is not 0.
 */
using UnityEngine;

public class mbChaseDisp : MonoBehaviour {

	public float m_Distance;			//表示する距離
	public float m_CheckLength;			//距離の測定する長さ　この範囲に入ったら表示
	public cMakeMap m_MakeMap;
	public bool	m_RendererOn;
	
	private float	m_LastDistance;

	// Use this for initialization
	void Awake()
	{
		gameObject.AddComponent< BoxCollider >();
		SetRendererCollider( false );
	}

	void SetRendererCollider( bool val )
	{
		// Includes inactive children, so sensors on hidden objects are switched too.
		Component[] openSensorComponent = GetComponentsInChildren(typeof(mbOpenSensor), true);
        foreach (mbOpenSensor os in openSensorComponent)
        {
            os.SetActiveCollider(val);
        }
		
		// Scans the active Renderers in the scene but changes only those on this object itself,
		// not on its children.
		Renderer[] rArray = GameObject.FindObjectsOfType(typeof(Renderer)) as Renderer[];
        foreach (Renderer r in rArray)
        {
			if(gameObject == r.gameObject)
			{
				r.enabled = val;
			}
        }

	}

	void Start()
	{
		if( m_RendererOn == true )
		{
			SetRendererCollider( true );
		}
	}
	
	// Update is called once per frame
	void Update() {

		
		float	mapDist = m_MakeMap.TotalDistance;	
		
		// Position one frame back: TotalDistance 500 and m_FrameLastSum 4 give 496, so an
		// m_Distance of 498 lies in [496, 500) and shows the object.
		float	last_mapDist = mapDist - m_MakeMap.m_FrameLastSum;
		
		if( (last_mapDist <= m_Distance) && (m_Distance < mapDist) )	//ど真ん中
		{
			SetRendererCollider( true );
		}
		else
		{
			float	junc = m_MakeMap.PlayerMapIdx - cMakeMap.m_animIdx;
			if( junc < 0.0f )	junc += 1.0f;
					
			bool	InRange = (-m_CheckLength < junc) && (junc < m_CheckLength);
					
			if( InRange )	//離れ指定値より近くにある
			{
				SetRendererCollider( true );
				m_RendererOn = true;
			}
			else if( m_LastDistance != 0.0f )//位置
			{
				// Also shows the object when either end of the m_Distance ± m_CheckLength band is
				// crossed this frame.
				float	file_junc = m_Distance - m_CheckLength;
				if( junc < 0.0f )	junc += 1.0f;
				float	file_junc2 = m_Distance + m_CheckLength;
					
				if ((last_mapDist <= file_junc && file_junc < mapDist) ||
				    (last_mapDist <= m_Distance && m_Distance < mapDist) ||
				    (last_mapDist <= file_junc2 && file_junc2 < mapDist))
				{
					SetRendererCollider( true );
					m_RendererOn = true;
				}
			}
			else if(m_MakeMap.PlayerMapIdx == 0)//場面開始
			{
				float	file_junc = m_Distance - m_CheckLength;
				if( junc < 0.0f )	junc += 1.0f;
				float	file_junc2 = m_Distance + m_CheckLength;
					
				if ((last_mapDist <= file_junc && file_junc < mapDist) ||
				    (last_mapDist <= m_Distance && m_Distance < mapDist) ||
				    (last_mapDist <= file_junc2 && file_junc2 < mapDist))
				{
					SetRendererCollider( true );
					m_RendererOn = true;
				}
			}
			else
			{
				SetRendererCollider( false );
			}
			
		}
		
		m_LastDistance = m_Distance;
	}
}
