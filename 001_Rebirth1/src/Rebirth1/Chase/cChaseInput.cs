/*
 * Turns the current touches into a steering value and swipe or tap gestures each frame. Update
 * picks a one-handed or two-handed pass from VarsSystem.Instance.MixSweepMode. Either pass clears
 * m_operates and pairs the Unity touches with two reusable cTouch slots. It drops touches that
 * begin outside the allowed screen area and hands each tracked slot to the per-touch Update. That
 * method times the touch, decides between swipe and handle, and writes m_handle through calcHandle
 * or a gesture into m_operates.
 */
using UnityEngine;



namespace Rebirth1.Chase
{
	public class cChaseInput
	{
		private const int TOUCHES_SIZE = 2;

		private eOperate[] m_operates = new eOperate[ TOUCHES_SIZE ];

		private const float MIN_SPEED = 0.35f;
		private const float MAX_SPEED = 0.4f;

		private const int HANDLE_GRADE_END = 1000;
		/// <summary>
		/// (1000 &gt;&gt; 3) is 125, so the handle threshold is 125 × 7 = 875, seven eighths of
		/// HANDLE_GRADE_END.
		/// </summary>
		private const int HANDLE_GRADE_BEGIN = ((HANDLE_GRADE_END >> 3) * 7);
		private const int HANDLE_ROT_BEGIN = 10;
		private const int HANDLE_ROT_END = 30;
		private const float HANDLE_TIME_BEGIN = 0.0f;
		private const float HANDLE_TIME_END = 0.3f;

		/// <summary>
		/// One reusable record per slot, kept across frames. disable marks a touch that began in a
		/// rejected area, and it stays set until that touch ends or is cancelled.
		/// </summary>
		private class cTouch
		{
			public int id;
			public TouchPhase phase;
			public float swipeTime;
			public bool isHandle;
			public float swipeX;		// スワイプ開始位置X
			public float handleTime;	// ハンドル操作時間
			public float touchTime;
			public bool disable;
			public bool began=false;
			public cTouch( int id )
			{
				this.id = id;
			}
			/// <summary>
			/// Leaves touchTime, began and disable untouched, so callers reset those separately
			/// where needed.
			/// </summary>
			public void resetSwipePivot() { swipeX = 0f; swipeTime = 0f; isHandle = false; handleTime = 0f; }
		}

		/// <summary>
		/// A touch younger than this counts as fresh: a still one becomes TAP, and a moving one
		/// goes straight to calcHandle.
		/// </summary>
		private const float SWIPE_TIME = 0.02f;
		/// <summary>
		/// A horizontal move by a touch flagged began and held no longer than this becomes an
		/// attack instead of a slide or jump.
		/// </summary>
		private const float ATTACK_TIME = 0.13333334f;

		private static bool s_GyroSensor = false;

		public static bool GyroSensor
		{
			set
			{
				s_GyroSensor = value;
			}
		}

		private enum eOperate
		{
			NONE,
			JUMP,
			SLIDE,
			L_ATTACK,
			R_ATTACK,
			TAP,
		}

		// operate
		private eOperate m_operate = eOperate.NONE;

		// disable
		private bool m_enable=true;

		// virtual pad
		private mbVirtualPad m_virtualPad=null;
		private int m_virtualID=0;

		// touches
		private cTouch[] m_touches = { new cTouch(0), new cTouch(1) };

		// handle
		private int m_handleId=0;

		/// <summary>
		/// Computed once when the object is built, so a later change in Screen.width does not move
		/// the handle centre.
		/// </summary>
		private float m_screenCenterX=((float)Screen.width/2.0f);


		// ハンドルの値
		public string m_debugStr="";
		private float m_moveDelta=0.0f;
		private float m_moveDelta2=0.0f;


		private float m_availLimitY=0.5f;		// 非ジャンプ領域の限界Y座標


		private int m_handle = 0;
		private int m_accel = 0;
		/// <summary>
		/// Set when calcHandle passes the threshold and cleared when it does not.
		/// </summary>
		private bool m_prevKey = false;

		public cChaseInput()
		{
		}

		// ハンドルの値 (-200～200, 右が正)
		public int handle
		{
			get { return m_handle; }
		}

		// この回の攻撃操作 (左右スワイプ・タップ)
		public bool attack
		{
			get
			{
				foreach( eOperate op in m_operates )
				{
					if( op == eOperate.L_ATTACK || op == eOperate.R_ATTACK || op == eOperate.TAP ) return true;
				}
				return false;
			}
		}

		public void Update()
		{
			// SWIPE MODE
			switch( VarsSystem.Instance.MixSweepMode )
			{
				// 片手モード
				default:
					Update_single();
					break;
					
				// 両手モード
				case eMixSweepMode.MULTI:
					Update_multi();
					break;
			}
		}

		private void init_multi()
		{
			m_enable = true;
			m_operates[ 0 ] = m_operates[ 1 ] = eOperate.NONE;
		}

		/// <summary>
		/// Both passes share m_touches, m_operates and m_handle, so switching MixSweepMode
		/// mid-touch carries the slot state over.
		/// </summary>
		private void Update_multi()
		{
			if( !m_enable )
			{
				return;
			}

			m_operates[ 0 ] = m_operates[ 1 ] = eOperate.NONE;
			foreach( cTouch t in m_touches )
			{
				// Every slot starts the frame as Canceled. A slot that no touch refreshes
				// therefore reads as not Stationary in the final check and gives up its handle ID.
				t.phase = TouchPhase.Canceled;
			}

			// begin
			int i = 0;
			// Touch i is paired with slot i, and touches past the last slot are ignored. A slot in
			// handle mode keeps its data against another finger; its own finger goes on steering
			// through it.
			foreach( Touch t in Input.touches )
			{
				if( i >= TOUCHES_SIZE ) break;
				if( m_touches[ i ].isHandle && m_touches[ i ].id != t.fingerId )
				{
					i++;
					continue;
				}
				m_touches[ i ].id = t.fingerId;
				m_touches[ i ].phase = t.phase;
				m_touches[ i ].began = false;

				if( m_touches[ i ].phase == TouchPhase.Ended ||
					m_touches[ i ].phase == TouchPhase.Canceled )
				{
					m_touches[ i ].disable = false;
				}
				if( m_touches[ i ].disable )
				{
					i++;
					continue;
				}

				if( m_touches[ i ].phase == TouchPhase.Began )
				{
					// Rejects touches that begin above the top edge or in the outer 8% on either
					// side. On a 1000-pixel-wide screen, a touch with x below 80 or above 920 is
					// ignored until it ends.
					if( t.position.y > (float)Screen.height )
					{
						m_touches[ i ].disable = true;
						continue;
					}

					// 画面左端、操作アイコン外も無視
					if( t.position.x < (float)Screen.width * 0.08f )
					{
						m_touches[ i ].disable = true;
						continue;
					}
					// 画面右端、操作アイコン外も無視
					if( t.position.x > (float)Screen.width * 0.92f )
					{
						m_touches[ i ].disable = true;
						continue;
					}
				}

				// 同じ指でタッチの場合はスワイプ
				if( m_touches[ i ].id == m_touches[ 0 ].id )
				{
					Update( m_touches[ 0 ] );
				}
				else if( m_touches[ i ].id == m_touches[ 1 ].id )
				{
					Update( m_touches[ 1 ] );
				}
				else
				{
					// handleなら未登録
					// スワイプなら未登録
					// 上記以外なら、TOUCHES_SIZE件まで登録
					if( !m_touches[ 0 ].began )
					{
						// Unless slot 0 is flagged began, its record is swapped into slot 1 and
						// then overwritten with the new finger.
						cTouch work = m_touches[ 0 ];
						m_touches[ 0 ] = m_touches[ 1 ];
						m_touches[ 1 ] = work;
					}
					m_touches[ 1 ].id = t.fingerId;
					m_touches[ 1 ].phase = t.phase;
					m_touches[ 1 ].began = false;

					if( m_touches[ 1 ].phase == TouchPhase.Began )
					{
						if( t.position.y > (float)Screen.height )
						{
							m_touches[ 1 ].disable = true;
							continue;
						}

						// 画面左端、操作アイコン外も無視
						if( t.position.x < (float)Screen.width * 0.08f )
						{
							m_touches[ 1 ].disable = true;
							continue;
						}
						// 画面右端、操作アイコン外も無視
						if( t.position.x > (float)Screen.width * 0.92f )
						{
							m_touches[ 1 ].disable = true;
							continue;
						}
					}

					if( m_touches[ 1 ].phase == TouchPhase.Ended ||
						m_touches[ 1 ].phase == TouchPhase.Canceled )
					{
						m_touches[ 1 ].disable = false;
					}
					if( m_touches[ 1 ].disable )
					{
						continue;
					}

					// began
					if( m_touches[ 1 ].phase == TouchPhase.Began )
					{
						if( !m_touches[ 1 ].isHandle )
						{
							m_touches[ 1 ].resetSwipePivot();
							m_touches[ 1 ].began = true;
						}
					}

					Update( m_touches[ 1 ] );
				}

				i++;
			}

			// check hits
			if( m_touches[ 0 ].phase != TouchPhase.Stationary )
			{
				// Once all touches are handled, slot 0 releases its handle ID unless its finger is
				// being held still.
				clearHandleId( m_touches[ 0 ] );
			}
		}

		/// <summary>
		/// Began restarts every timer, records swipeX and flags the touch began. Stationary and Moved
		/// add the frame time to swipeTime and touchTime. Any other phase zeroes m_handle and returns
		/// without a gesture.
		/// </summary>
		private void Update( cTouch t )
		{
			// swipe or tap or handle
			if( t.phase == TouchPhase.Began )
			{
				t.swipeTime = 0f;
				t.isHandle = false;
				t.began = true;
				t.touchTime = 0f;
				t.handleTime = 0f;
				t.swipeX = touchOf( t ).position.x;
			}
			else if( t.phase == TouchPhase.Stationary ||
					 t.phase == TouchPhase.Moved )
			{
				t.swipeTime += Time.deltaTime;
				t.touchTime += Time.deltaTime;
			}
			else
			{
				m_handle = 0;
				return;
			}
			if( t.isHandle )
			{
				// handle
				calcHandle( t );
			}
			else
			{
				// Within the first SWIPE_TIME seconds, a still touch zeroes touchTime and
				// m_handle, while a moving touch goes to calcHandle at once.
				if( t.swipeTime<=SWIPE_TIME ){
					// pre-fetch: 一定時間スワイプしたらハンドルカウント開始
					if( t.phase == TouchPhase.Stationary )
					{
						// stopていたらハンドルではない
						t.touchTime = 0.0f;
						m_handle = 0;
					}
					else
					{
						calcHandle( t );
					}
				}else{
					// After SWIPE_TIME a still touch produces nothing more. A moving touch whose x
					// is within 10 pixels of swipeX is re-pivoted and steered; any other moving
					// touch switches to handle mode.
					if( t.phase == TouchPhase.Stationary )
					{
						return;
					}

					// limited, cast from swipe to handle.
					if( !t.isHandle ){
						if( Mathf.Abs( touchOf( t ).position.x - t.swipeX ) <= 10f ){
							t.resetSwipePivot();
							t.touchTime = 0f;
							t.swipeX = touchOf( t ).position.x;

							calcHandle( t );
						}else{
							t.isHandle = true;
						}
					}
				}
			}

			// Handle-mode touches never yield gestures. When one ends, it releases m_handleId if
			// it held it.
			if( t.isHandle ){
				// released
				if( t.phase==TouchPhase.Ended ){
					if( m_handleId==t.id ){
						m_handleId=0;
					}
				}
				return;
			}

			// get operate
			if( t.phase==TouchPhase.Moved ){
				// The frame's horizontal delta is floored to whole pixels, and its sign picks the
				// gesture: right gives SLIDE and left gives JUMP. A delta of 0.4 floors to 0 and
				// gives nothing, while -0.4 floors to -1 and counts as left. Slides and jumps fill
				// m_operates[0] first and m_operates[1] only when the first is taken.
				int delta=Mathf.FloorToInt( touchOf( t ).deltaPosition.x );
				if( delta>0 ){
					// A rightward attack goes into m_operates[1]. If that entry already holds
					// R_ATTACK, L_ATTACK goes into m_operates[0] instead, so two same-direction
					// attacks in one frame yield one of each.
					if( t.began && t.touchTime <= ATTACK_TIME )
					{
						// 攻撃操作と思われるので、反対方向に戻して調整
						if( m_operates[ 1 ] == eOperate.R_ATTACK )
						{
							m_operates[ 0 ] = eOperate.L_ATTACK;
						}
						else
						{
							m_operates[ 1 ] = eOperate.R_ATTACK;
						}
					}
					else
					{
						if( m_operates[ 0 ] == eOperate.NONE )
						{
							m_operates[ 0 ] = eOperate.SLIDE;
						}
						else
						{
							if( m_operates[ 1 ] == eOperate.NONE )
							{
								m_operates[ 1 ] = eOperate.SLIDE;
							}
						}
					}
				}else
				if( delta<0 ){
					if( t.began && t.touchTime <= ATTACK_TIME )
					{
						if( m_operates[ 1 ] == eOperate.L_ATTACK )
						{
							m_operates[ 0 ] = eOperate.R_ATTACK;
						}
						else
						{
							m_operates[ 1 ] = eOperate.L_ATTACK;
						}
					}
					else
					{
						if( m_operates[ 0 ] == eOperate.NONE )
						{
							m_operates[ 0 ] = eOperate.JUMP;
						}
						else
						{
							if( m_operates[ 1 ] == eOperate.NONE )
							{
								m_operates[ 1 ] = eOperate.JUMP;
							}
						}
					}
				}
			}else
			if( t.phase==TouchPhase.Stationary ){
				// A still touch only gets here within SWIPE_TIME. It is recorded as TAP in the
				// first free entry.
				if( t.swipeTime<=SWIPE_TIME ){
					if( m_operates[ 0 ] == eOperate.NONE )
					{
						m_operates[ 0 ] = eOperate.TAP;
					}
					else
					{
						if( m_operates[ 1 ] == eOperate.NONE )
						{
							m_operates[ 1 ] = eOperate.TAP;
						}
					}
				}
			}
		}

		/// <summary>
		/// The finger's touch this frame: fingerId is not an index into Input.touches.
		/// </summary>
		private static Touch touchOf( cTouch t )
		{
			return System.Array.Find( Input.touches, touch => touch.fingerId == t.id );
		}

		/// <summary>
		/// The shared m_handleId is cleared only when this touch is in handle mode and owns it; 0
		/// means no owner.
		/// </summary>
		private void clearHandleId( cTouch t ){
			if( t.isHandle ){
				if( m_handleId==t.id ){
					m_handleId=0;
				}
			}
		}

		/// <summary>
		/// diffX is the touch's signed offset from m_screenCenterX on the HANDLE_GRADE_END scale
		/// (the screen's edge is 1000). diffY starts at 1000 and, being positive, drops to diffX
		/// when diffX is smaller. A touch 92% of the way to the right edge gives 920, and one 92% of
		/// the way to the left edge gives -920.
		/// </summary>
		private void calcHandle( cTouch t ){
			// 計算
			int diffX=(int)((touchOf( t ).position.x-m_screenCenterX)*HANDLE_GRADE_END/m_screenCenterX);
			int diffY=HANDLE_GRADE_END;
			if( diffY<0 ){
				if( diffY<-diffX ){
					diffY=-diffX;
				}
			}else
			if( diffY>0 ){
				if( diffY>diffX ){
					diffY=diffX;
				}
			}
			int tmp=Mathf.Abs( diffY );
			// Steering happens only when |diffY| reaches 875. Otherwise the handle ID is released,
			// m_handle becomes 0 and m_prevKey is cleared.
			if( tmp>=HANDLE_GRADE_BEGIN ){
				// 25°※10°(start)～30°(end) is handling.
				bool isUpdate=false;
				// A magnitude above 1000 is clamped to ±1000. Either that clamp, or a different
				// touch already owning m_handleId, makes this touch the owner.
				if( tmp>HANDLE_GRADE_END ){
					diffY=(diffY<0)?-HANDLE_GRADE_END:HANDLE_GRADE_END;
					isUpdate=true;
				}
				if( m_handleId>0 && m_handleId!=t.id ){
					isUpdate=true;
				}
				if( isUpdate==true ){
					// recent
					m_handleId=t.id;
				}

				// handleTime grows while the finger stays down. Began and Ended reset it to 0 in
				// every branch, since HANDLE_TIME_BEGIN is 0.0.
				if( t.phase == TouchPhase.Stationary ||
					t.phase == TouchPhase.Moved )
				{
					t.handleTime += Time.deltaTime;
				}
				else
				if( t.phase == TouchPhase.Began )
				{
					if( m_prevKey == false )
					{
						t.handleTime = 0.0f;
					}
					else
					{
						t.handleTime = HANDLE_TIME_BEGIN;
					}
				}
				else
				if( t.phase == TouchPhase.Ended )
				{
					t.handleTime = HANDLE_TIME_BEGIN;
				}

				// 移動角度
				diffX=Mathf.Abs( diffX );
				// The offset's magnitude is mapped into 0 to 20: under 10 becomes 0, over 30
				// becomes 20, and values in between lose 10.
				if( diffX<HANDLE_ROT_BEGIN ) diffX=0;else
				if( diffX>HANDLE_ROT_END ) diffX=HANDLE_ROT_END-HANDLE_ROT_BEGIN;else
				diffX-=HANDLE_ROT_BEGIN;

				// wk ramps from 0 to 100 over HANDLE_TIME_END seconds. With handleTime 0.15 and an
				// offset past 30, wk is 50, diffY is 50 × 20 = 1000 and m_handle is 1000 × 50 /
				// 1000 = 50. After 0.3 seconds it reaches 100 × 20 × 100 / 1000 = 200.
				int wk = (int)Mathf.Min( (t.handleTime / HANDLE_TIME_END) * 100f, 100f );
				diffY = wk * diffX * ((diffY<0)?-1:1);	// 角度計算x切り捨て100 (向きは diffY の符号)
				m_handle = diffY * wk / 1000;	// 滑らかさ計算切り捨て10 (誤差注意:0.001*100)

				m_prevKey = true;
			}else{
				clearHandleId( t );
				m_handle = 0;
				m_prevKey = false;
			}
		}

		private void init_single()
		{
			m_enable=true;
			m_operates[ 0 ] = m_operates[ 1 ] = eOperate.NONE;
		}

		/// <summary>
		/// Same pass as Update_multi, except that only slot 0 can continue a touch and the
		/// rejection rule is a height limit instead of the edge strips.
		/// </summary>
		private void Update_single()
		{
			if( !m_enable )
			{
				return;
			}

			m_operates[ 0 ] = m_operates[ 1 ] = eOperate.NONE;
			foreach( cTouch t in m_touches )
			{
				t.phase = TouchPhase.Canceled;
			}

			// begin
			int i=0;
			// A slot in handle mode keeps its data against another finger; its own finger goes on
			// steering through it. Touches past the last slot are ignored.
			foreach( Touch t in Input.touches )
			{
				if( i >= TOUCHES_SIZE ) break;
				if( m_touches[ i ].isHandle && m_touches[ i ].id != t.fingerId )
				{
					i++;
					continue;
				}
				m_touches[ i ].id = t.fingerId;
				m_touches[ i ].phase = t.phase;

				if( m_touches[ i ].phase == TouchPhase.Ended ||
					m_touches[ i ].phase == TouchPhase.Canceled )
				{
					m_touches[ i ].disable = false;
				}
				if( m_touches[ i ].disable )
				{
					i++;
					continue;
				}

				// A touch that begins above 2.5/4 of the screen height is rejected. On a
				// 640-pixel-high screen that means y above 400, with y counted up from the bottom
				// in Unity screen coordinates.
				if( m_touches[ i ].phase == TouchPhase.Began )
				{
					// 下半分外は無視(画面サイズに対し、かなり厳しめ)
					if( t.position.y > (float)Screen.height * (2.5f/4f) )
					{
						m_touches[ i ].disable = true;
						continue;
					}
				}

				// １つ前と同じタッチなら継続
				if( m_touches[ i ].id == m_touches[ 0 ].id ){
					Update( m_touches[ 0 ] );
				}
				else
				{
					// handleなら未登録
					// スワイプなら未登録
					// 上記以外なら、TOUCHES_SIZE件まで登録
					if( !m_touches[ 0 ].began )
					{
						cTouch work = m_touches[ 0 ];
						m_touches[ 0 ] = m_touches[ 1 ];
						m_touches[ 1 ] = work;
					}
					m_touches[ 1 ].id = t.fingerId;
					m_touches[ 1 ].phase = t.phase;
					m_touches[ 1 ].began = false;

					if( m_touches[ 1 ].phase == TouchPhase.Began )
					{
						// 下位置でのみ、攻撃とジャンプ操作が可能(画面サイズに対し、かなり厳しめ)
						if( t.position.y > (float)Screen.height * (2.5f / 4f) )
						{
							m_touches[ 1 ].disable = true;
							continue;
						}
					}

					if( m_touches[ 1 ].phase == TouchPhase.Ended ||
						m_touches[ 1 ].phase == TouchPhase.Canceled )
					{
						m_touches[ 1 ].disable = false;
					}
					if( m_touches[ 1 ].disable )
					{
						continue;
					}

					// began
					if( m_touches[ 1 ].phase == TouchPhase.Began )
					{
						if( !m_touches[ 1 ].isHandle )
						{
							m_touches[ 1 ].resetSwipePivot();
							m_touches[ 1 ].began = true;
						}
					}

					Update( m_touches[ 1 ] );
				}

				i++;
			}
			if( m_touches[ 0 ].phase != TouchPhase.Stationary ){
				clearHandleId( m_touches[ 0 ] );
			}
		}

		/// <summary>
		/// Setting false makes both passes return at once, so m_operates and m_handle keep the
		/// values from the last frame that ran.
		/// </summary>
		public bool enable
		{
			set
			{
				this.m_enable = value;
			}
		}

		private void UpdateGyro()
		{
		}
	}
}
