/*
 * Fires an action prompt once when the rider reaches a set course distance, then removes its own
 * object. While m_SleepCount is 0 it waits for m_Distance to fall inside the last frame's travel,
 * measured back from the map's total distance. It then counts m_AddTime seconds down while the
 * rider is within m_CheckLength of the animation index, and finally calls PlayActionGuideAction.
 */
using UnityEngine;
using Rebirth1.Chase;

public class mbChaseActionGuide : MonoBehaviour {

	public float m_Distance;			//表示する距離
	public float m_CheckLength;			//距離の測定する長さ　この範囲に入ったら表示	
	public float m_AddTime;				//表示時間の加算　少々待ってから表示など
	public cMakeMap m_MakeMap;
	public eActionGuide m_Id;
	public bool m_DispDone;

	private float	m_LastDistance;		//1フレーム前の距離　交点判定用
	private float	m_SleepCount;		//少々待つフラグ　ポーズから継続判定用 動くぎりぎりの位置だとポーズしたら居なくなる
 

	// Use this for initialization
	void Awake()
	{
		gameObject.AddComponent< BoxCollider >();
	}
	void Start () 
	{
		m_SleepCount = 0.0f;
	}
	
	// Update is called once per frame
	void Update() {
		if(m_SleepCount == 0.0f)
		{
			float target = cChaseCourseDataMap.GetMapDistance( cMakeMap.m_MapID );

			float	mapDist = m_MakeMap.TotalDistance;
			// Remaining distance: a map length of 1000 minus 700 covered gives 300; with a last
			// step of 5 the window is 295 to 300, so a guide at 298 triggers.
			mapDist = target - mapDist;

			float	last_mapDist = mapDist - m_MakeMap.m_FrameLastSum;
			if( (last_mapDist <= m_Distance) && (m_Distance < mapDist) )
			{
				if( m_MakeMap.m_GameTimeStop == true) {
					// The extra 0.1 keeps the count non-zero when m_AddTime is 0, so the idle
					// branch is not entered again.
					m_SleepCount = m_AddTime + 0.1f;		//出力
				}
			}
			else if( m_LastDistance != 0.0f )
			{
				// m_LastDistance holds m_Distance from the previous frame, so this fires only when
				// m_Distance has grown since then.
				if(m_LastDistance < m_Distance)//交点で時間判定して出力
				{
					m_SleepCount = m_AddTime + 0.1f;		//出力
				}
			}
		}
		else
		{
			//測定範囲内なら
			float	junc = m_MakeMap.PlayerMapIdx - cMakeMap.m_animIdx;
			// Wraps once: PlayerMapIdx 2 and m_animIdx 3 give -1, which becomes 0.
			if( junc < 0.0f )	junc += 1.0f;
					
			bool	InRange = (-m_CheckLength < junc) && (junc < m_CheckLength);

			if( InRange ) {
				m_SleepCount -= Time.deltaTime;
				if( m_SleepCount <= 0.1f ) {
					nrChaosManager.chaosInGame.PlayActionGuideAction( m_Id );
					// Kept non-zero because Destroy takes effect only at the end of the frame.
					m_SleepCount = 0.1f;
					Object.Destroy( gameObject );
				}
			}
			else if( junc == 0.0f )//交点
			{
				m_SleepCount = 0.1f;
				Object.Destroy( gameObject );
			}
		}
		
		m_LastDistance = m_Distance;
	}
}
