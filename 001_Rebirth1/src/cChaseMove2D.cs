/*
 * Moves a 2D body through its Rigidbody2D velocity and iTween tweens. The setters aim or scale the
 * velocity, and Update runs a fixed sequence each frame: lock shakes, hit recovery, speed reset,
 * bouncing off the X, Y and ground bounds, freezing a targeting mob, then suction toward the
 * player panel. A collision freezes the body, sets its scale to zero and moves m_Wait off zero.
 * m_Speed is shared by every setter and reflection, so changing it affects all later motion.
 */
using UnityEngine;
using Rebirth1.GM;

public class cChaseMove2D : MonoBehaviour
{
	public float m_Wait = 0;
	public float m_Speed = 300f;
	public float m_SuctionSpeed=400f;
	public float m_HitCount;
	public bool m_Freeze = false;
	public bool m_Suction = false;
	public bool m_TypeBoss=false;
	public bool m_UseTarget = false;

	public bool m_Hit;

	const float NEAR_GAP_X = 0.2f;		// エフェクトが被るとみにくいので、かぶせる差分
	const float NEAR_GAP_Z = 0.1f;

	const float HIT_WAIT = 1f;			// ヒットしたらこの時間移動停止
	const float HIT_WAIT_RATE = 0.5f;	// ヒットして移動停止中は、遅くする

	const float REFLECT_RATE = 0.5f;	// 跳ね返ったらの状態

	const float DONT_MOVE_TIMER = 0.2f;	// 物にぶつかった時の引っかかりにこの時間は移動できない

	public bool m_LockX = false;
	public bool m_LockY = false;
	public bool m_LockRot = false;
	bool m_LastLockX;
	bool m_LastLockY;
	float m_LastX;
	float m_LastY;

	public bool m_RangeLimitX;
	public float m_LimitXMin;
	public float m_LimitXMax;

	public float m_XRadius;
	public float m_YRadius;

	/// <summary>
	/// Setting true or false switches the X range check on or off. Either way the limits are fixed
	/// at -330 and 330 local units.
	/// </summary>
	public bool IsPlayer
	{
		set
		{
			m_RangeLimitX = value;
			m_LimitXMin = -330f;
			m_LimitXMax = 330f;
		}
	}


	float m_DontMoveCount;

	/// <summary>
	/// SetYRange switches on a vertical bounce between m_Ymin and m_Ymax. Start clears the flag, so
	/// a call made before Start runs is lost.
	/// </summary>
	bool	m_YRanged;
	float	m_Ymin;
	float	m_Ymax;
	public void	SetYRange( float ymin, float ymax )
	{
		m_YRanged = true;
		m_Ymin = ymin;
		m_Ymax = ymax;
	}
	
	public void SetTargetEnemy( float x, float y, float spdX, float spdY )
	{
		SetTarget( x, y, spdX, spdY );
	}

	/// <summary>
	/// Re-enables the component so Update runs again, undoing the disable in SetSuction.
	/// </summary>
	public void SetTarget( float x, float y, float spdX, float spdY )
	{
		enabled = true;
	}
	/// <summary>
	/// Aims the body at (x, y) with a speed that covers the distance in 0.2 seconds. For an offset
	/// of (240, 180) the distance is 300, m_Speed becomes 1500 and the velocity becomes (1200,
	/// 900).
	/// </summary>
	public void SetSuction( float x, float y )
	{
		m_Suction = true;						// ここでビュンビュン飛んで行く吸い込まれ方
		// 方向と速度を計算
		float dx = x - transform.localPosition.x;
		float dy = y - transform.localPosition.y;
		float dist = Mathf.Sqrt( dx * dx + dy * dy );
		m_Speed = dist / 0.2f;
		m_SuctionSpeed = m_Speed;
		gameObject.GetComponent<Rigidbody2D>().velocity = new Vector3( dx / dist * m_Speed, dy / dist * m_Speed, 0f );

		// 標的をきめたら、方向は変えない
		enabled = false;
	}

	/// <summary>
	/// Normalises (x, y) and scales it by m_Speed, so (3, 4) with m_Speed 300 gives a velocity of
	/// (180, 240).
	/// </summary>
	public void SetDirection( float x, float y )
	{
		// 方向と速度を計算
		float dist = Mathf.Sqrt( x * x + y * y );
		gameObject.GetComponent<Rigidbody2D>().velocity = new Vector3( x / dist * m_Speed, y / dist * m_Speed, 0f );
	}

	/// <summary>
	/// x is multiplied by m_Speed without normalising, and the vertical velocity is kept.
	/// SetDirectionY mirrors this for the vertical part.
	/// </summary>
	public void SetDirectionX( float x )
	{
		// 方向と速度を計算
		gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2( x * m_Speed, gameObject.GetComponent<Rigidbody2D>().velocity.y );
	}

	public void SetDirectionY( float y )
	{
		// 方向と速度を計算
		gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2( gameObject.GetComponent<Rigidbody2D>().velocity.x, y * m_Speed );
	}

	public void SetSpeed( float val )
	{
		m_Speed = val;
	}

	private void SetVelocityY( float y )
	{
		gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2( gameObject.GetComponent<Rigidbody2D>().velocity.x, y );
	}

	public cMakeMap m_MakeMap;

	float m_ScaleX;
	float m_ScaleZ;

	bool m_Flag;

	void Start()
	{
		m_YRanged = false;
	}

	
	void Update()
	{
		// Lock flags are handled only while no tween runs on this object. Each flag is consumed
		// once and turned into a looping tween, so a running shake or punch is never restarted.
		if( !iTween.IsTweening(gameObject) )
		{
			bool lockX = m_LockX && !m_LockRot;
			bool lockY = m_LockY && !m_LockRot;
			if( m_LockRot )
			{
				m_LockRot = false;
				m_LockX = false;
				m_LockY = false;
				// With m_XRadius 2, the punch lasts 2 seconds and repeats (int)(2 + 1) = 3 times
				// on the local Z scale.
				iTween.PunchScale( gameObject, iTween.Hash(
					"amount", new Vector3( 0.0f, 0.0f, 1.0f ), "time", m_XRadius, "loopcount", (int)(m_XRadius + 1), "easeType", "linear", "islocal", true ) );
			}
			else
			{
				if( m_LockX == true )
				{
					if( m_LastLockX == false && m_LastLockY == false )
					{
						m_LastX = transform.localPosition.x;
						m_LastY = transform.localPosition.y;
					}

					m_LockX = false;
					m_LockY = false;
					iTween.ShakePosition( gameObject, iTween.Hash(
						"amount", new Vector3( m_XRadius / 2f, 0f, 0f ), "time", m_XRadius, "looptype", "loop", "easeType", "linear", "islocal", true ) );
				}
				else
				if( m_LockY == true )
				{
					if( m_LastLockX == false && m_LastLockY == false )
					{
						m_LastX = transform.localPosition.x;
						m_LastY = transform.localPosition.y;
					}

					m_LockY = false;
					m_LockX = false;
					iTween.ShakePosition( gameObject, iTween.Hash(
						"amount", new Vector3( 0f, m_YRadius / 2f, 0f ), "time", m_YRadius, "looptype", "loop", "easeType", "linear", "islocal", true ) );
				}
				else
				{
					if( m_LastLockX == true || m_LastLockY == true )
					{
						transform.localPosition = new Vector3( m_LastX, m_LastY, transform.localPosition.z );
						gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2( 0f, gameObject.GetComponent<Rigidbody2D>().velocity.y );
					}
				}
			}

			m_LastLockX = lockX;
			m_LastLockY = lockY;
		}

		// While m_Hit is set, m_Wait counts up and, unless frozen, the scale is m_Wait /
		// HIT_WAIT_RATE, so 0.25 seconds in gives 0.5. At HIT_WAIT (1 second) the timer, hit and
		// freeze clear, any freeze has its speed reapplied along the current direction, and the
		// scale returns to 1.
		if( m_Hit == true )
		{
			// 移動するのをしばし停止
			m_Wait += Time.deltaTime;
			if( m_Wait >= HIT_WAIT )
			{
				// 再開
				m_Wait = 0;
				m_Hit = false;

				if( m_Freeze == true )
				{
					// 凍ったのをとる
					m_Freeze = false;

					// Speed引き直し
					gameObject.GetComponent<Rigidbody2D>().velocity =
						gameObject.GetComponent<Rigidbody2D>().velocity.normalized * m_Speed;
				}

				transform.localScale = new Vector3( 1f, 1f, 1f );
			}
			else
			{
				float scale = m_Wait / HIT_WAIT_RATE;
				if( m_Freeze == false )
				{
					transform.localScale = new Vector3( scale, scale, 1f );
				}
			}
		}

		// 消えたとか
		if( m_Wait == 0 )
		{
			// 跳ね返り
			m_Wait = 0;
			// This runs on every frame where m_Wait is exactly 0. It resets speed to m_Speed ×
			// REFLECT_RATE along the current direction, 150 when m_Speed is 300. A body at rest
			// stays at rest, because normalising a zero vector gives zero.
			m_Freeze = false;

			// Speed引き直し
			gameObject.GetComponent<Rigidbody2D>().velocity =
				gameObject.GetComponent<Rigidbody2D>().velocity.normalized * m_Speed * REFLECT_RATE;
		}

		// 画面外にいったら跳ね返る(左右のみ)
		Vector3 v = transform.localPosition;
		// At or past a side limit the position is clamped and m_DontMoveCount restarts. The X
		// velocity is reversed only if the body is still moving outward.
		if( m_RangeLimitX )
		{
			if( v.x >= m_LimitXMax )
			{
				m_DontMoveCount = DONT_MOVE_TIMER;
				v.x = m_LimitXMax;
				if( gameObject.GetComponent<Rigidbody2D>().velocity.x > 0f )
				{
					SetDirectionX( -REFLECT_RATE );
				}
			}
			if( v.x <= m_LimitXMin )
			{
				m_DontMoveCount = DONT_MOVE_TIMER;
				v.x = m_LimitXMin;
				if( gameObject.GetComponent<Rigidbody2D>().velocity.x < 0f )
				{
					SetDirectionX( REFLECT_RATE );
				}
			}
		}

		if( m_YRanged )
		{
			if( v.y >= m_Ymax )
			{
				v.y = m_Ymax;
				SetVelocityY( -Mathf.Abs( gameObject.GetComponent<Rigidbody2D>().velocity.y ) );
			}
			if( v.y <= m_Ymin )
			{
				v.y = m_Ymin;
				SetVelocityY( Mathf.Abs( gameObject.GetComponent<Rigidbody2D>().velocity.y ) );
			}
		}

		// 移動できない時のタイマー
		if( m_DontMoveCount > 0f )
		{
			m_DontMoveCount -= Time.deltaTime;
		}

		// 地面から出ないように(ほとんどLimitみたいになるが…)
		cGameData gameData = cGameMain.Instance.m_GameData;
		// The y of GetPosReferY's result is used as a floor for this x and z, negated when z is
		// below 0. When the body is pushed back up to it, vertical velocity is set negative.
		Vector2 xz = gameData.GetPosReferY( v.x, v.z );
		if( v.z >= 0f )
		{
			if( v.y < xz.y )
			{
				v.y = xz.y;
				SetVelocityY( -Mathf.Abs( gameObject.GetComponent<Rigidbody2D>().velocity.y ) );
			}
		}
		else
		{
			if( v.y < -xz.y )
			{
				v.y = -xz.y;
				SetVelocityY( -Mathf.Abs( gameObject.GetComponent<Rigidbody2D>().velocity.y ) );
			}
		}

		transform.localPosition = v;

		// 標的だったモブを止める
		if( m_UseTarget == true && m_Freeze == false )
		{
			// The first player panel holding a cChasePlayer is the target. Once that player is
			// below local y 0 and this body is above it, horizontal motion stops, the body freezes
			// and targeting switches off, so the search stops.
			GameObject targetObj = null;

			for( int i=0; i<cGUIMgr.Instance.m_PlayerPanel.Count; i++ )
			{
				cPlayerPanel panel = (cPlayerPanel)cGUIMgr.Instance.m_PlayerPanel[ i ];
				cChasePlayer player = panel.m_Panel.GetComponentInChildren<cChasePlayer>();
				if( player != null )
				{
					targetObj = player.gameObject;
					break;
				}
			}

			if( targetObj != null )
			{
				// 横と奥行きだけ近づく
				if( targetObj.transform.localPosition.y < 0 )
				{
					if( transform.localPosition.y > 0 )
					{
						UnityEngine.Rigidbody2D rb =
							gameObject.GetComponent<Rigidbody2D>();

						rb.velocity = new Vector2( 0, rb.velocity.y );
						m_Freeze = true;
						m_UseTarget = false;
					}
				}
			}
		}

		if( m_Suction == true )
		{
			// 追いかける
			Vector3 vTarget =
				cGameMain.Instance.m_ChaseGUI.CurrentPlayerPanel3D.transform.localPosition;

			// The MoveTo toward the current player panel position is reissued every frame at
			// m_Speed, so the path follows a moving panel.
			iTween.MoveTo( gameObject, iTween.Hash(
				"x", vTarget.x,
				"y", vTarget.y,
				"speed", m_Speed,
				"islocal", true,
				"easeType", "linear" ) );
		}
	}

	/// <summary>
	/// Any contact sets m_Wait just above 0, which stops the per-frame speed reset in Update, marks
	/// the body frozen and sets its X and Y scale to 0.
	/// </summary>
	void OnCollisionEnter2D( Collision2D collision )
	{
		// きまりのいいとこで止まるので、少しずつ停止
			m_Wait = 0.001f;
			m_Freeze = true;	// 移動はしないが当たり判定は残る
			gameObject.GetComponent<Rigidbody2D>().velocity = gameObject.GetComponent<Rigidbody2D>().velocity.normalized;

			transform.localScale = new Vector3( 0f, 0f, 1f );
	}

	void OnCollisionExit2D( Collision2D collision )
	{
		OnCollisionEnter2D( collision );
	}

	/// <summary>
	/// Clears the hit state.
	/// </summary>
	public void Reset()
	{
		m_Hit = false;
		m_HitCount = 0;
	}

	public void ForceUpdate()
	{
	}
}
