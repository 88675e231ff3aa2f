/*
 * Finger guide that moves in one of four directions. The MoveToPosition coroutine advances in
 * TimeSlip time, interpolates with the given function and writes localPosition once per frame
 * until the time has passed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Chase;

[ExecuteInEditMode()]
public class mbFingerActionPanel : MonoBehaviour
{
	public enum eDirection
	{
		DIR_NONE = 0,
		DIR_RIGHT,	// 右
		DIR_DOWN,	// 下
		DIR_LEFT,	// 左
		DIR_UP,		// 上
	};
	
	public float m_LifeTime;
	public float m_BlinkSpeed;
	public float m_MoveLength;
	public eDirection m_Direction;
	public eLayout m_Layout;
	public bool m_FlipY;

	void Awake()
	{
	}
	
	void Start()
	{
	}

	IEnumerator MoveToPosition(float time, cChaseInterpolate.Function function) {
		float dt = 0.0f;
		// With FlipY set, the y range 980..1030 becomes -980..-1030 for the left and right
		// directions.
		float flip = m_FlipY ? -1.0f : 1.0f;

		while(true){
			dt += Rebirth1.Chase.TimeSlip.deltaTime;
			// Once the time has passed, dt is clamped so the end values at dt = time are written
			// before the loop exits.
			bool done = time <= dt;
			if(done){
				dt = time;
			}
			float x = cChaseInterpolate.interpolate(0, m_MoveLength, dt, time, function);
			float dy = cChaseInterpolate.interpolate(980.0f*flip, 1030.0f*flip, dt, time, function);
			float dz = cChaseInterpolate.interpolate(300.0f, 360.0f, dt, time, function);

			switch( m_Direction ) {
			case eDirection.DIR_RIGHT:
				// e.g. x = 40 puts the guide at 200; left mirrors this to -200, while down and up
				// use fixed bases with z 0, and DIR_NONE never moves.
				transform.localPosition = new Vector3(160+x, dy, dz);
				break;
			case eDirection.DIR_DOWN:
				transform.localPosition = new Vector3(0, 860-x, 0);
				
				break;
			case eDirection.DIR_LEFT:
				transform.localPosition = new Vector3(-160-x, dy, dz);
				break;
			case eDirection.DIR_UP:
				transform.localPosition = new Vector3(0, 1060+x, 0);
				break;
			}

			if(done){
				break;
			}
			yield return null;
		}
	}
}
