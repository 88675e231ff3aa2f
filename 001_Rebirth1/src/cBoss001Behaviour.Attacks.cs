/*
 * Holds attack helpers for this boss's behaviour as coroutines: delayed spawns of prefab copies,
 * delayed sound effects and voices, and timed local rotation and movement of a transform. Each
 * delayed helper waits with WaitForSeconds before acting, so stopping the coroutine during the
 * wait cancels the action. m_Flag keeps one flag for each of four attacks, set through SetFlag.
 */
using UnityEngine;
using System.Collections;
using Rebirth1.Chase;

// BOSS001用ビヘイビア (攻撃の部品)
public partial class cBoss001Behaviour : cBossBehaviour
{
	// 弾の位置・向き・大きさ
	class BulletTransform
	{
		public Vector3 pos;
		public Quaternion rotate;
		public Vector3 scale;
	}

	// Map_Rot2, Map_Pos2 の補間: 直線
	const int LINER = 0;

	// 攻撃ごとのフラグ
	bool[] m_Flag = new bool[4];

	void SetFlag( int idx, bool val )
	{
		// idx must be 0 to 3; any other index throws IndexOutOfRangeException.
		m_Flag[idx] = val;
	}

	// wait 秒後に出して life 秒後に消す
	IEnumerator PrefbSpawn( GameObject org, float wait )
	{
		yield return new WaitForSeconds( wait );
		GameObject obj = (GameObject)Instantiate( org );
		// The copy takes this boss's position at spawn time, after the wait, not when the
		// coroutine was started.
		obj.transform.position = transform.position;
	}

	IEnumerator PrefbSpawn( GameObject org, Vector3 pos, Quaternion rot, Quaternion rot2, float wait )
	{
		yield return new WaitForSeconds( wait );
		GameObject obj = (GameObject)Instantiate( org );
		obj.transform.position = pos;
		// Combined as rot * rot2, so rot2 is applied in the frame already turned by rot.
		obj.transform.rotation = rot * rot2;
	}

	void SpawnRot( GameObject org, Vector3 pos )
	{
		GameObject obj = (GameObject)Instantiate( org );
		obj.transform.position = pos;
		// No wait here: the copy faces the way this boss faces at the moment of the call.
		obj.transform.rotation = transform.rotation;
	}

	// wait 秒後に鳴らす
	IEnumerator PlaySE( string name, Vector3 pos, float range, float wait, int loop )
	{
		yield return new WaitForSeconds( wait );
		PlayAudio( name );
	}

	// wait 秒後に鳴らして time 秒後に止める
	IEnumerator PlaySE( string name, Vector3 pos, float range, float wait, float time, int loop )
	{
		yield return new WaitForSeconds( wait );
		PlayAudio( name );
		yield return new WaitForSeconds( time );
		// StopAudio runs time seconds after the sound starts, so the coroutine lasts wait + time
		// seconds in all.
		StopAudio( name );
	}

	IEnumerator PlaySE( string name, Vector3 pos, float range, float wait, int loop, float fade )
	{
		yield return new WaitForSeconds( wait );
		PlayAudio( name );
	}

	// wait 秒後にボイス
	IEnumerator PlayVo( string name, float wait, int idx )
	{
		yield return new WaitForSeconds( wait );
		// Voices go through SoundManager.PlaySE with this object, not through PlayAudio.
		SoundManager.PlaySE( name, gameObject );
	}

	// time 秒で回転させる
	IEnumerator Map_Rot2( Transform trans, Vector3 from, Vector3 to, float time, int ease )
	{
		for( float t = 0.0f; t < time; t += Time.deltaTime )
		{
			// Euler angles are interpolated component by component, not along the shortest turn;
			// e.g. from 0 to 90 over 2 s gives 45 at t = 1.
			trans.localRotation = Quaternion.Euler( from + ( to - from ) * ( t / time ) );
			yield return null;
		}
		// The loop stops before t reaches time, so this sets to exactly; with time 0 or less only
		// this line runs.
		trans.localRotation = Quaternion.Euler( to );
	}

	// time 秒で動かす
	IEnumerator Map_Pos2( Transform trans, Vector3 from, Vector3 to, float time, int ease )
	{
		for( float t = 0.0f; t < time; t += Time.deltaTime )
		{
			trans.localPosition = from + ( to - from ) * ( t / time );
			yield return null;
		}
		// As in Map_Rot2, the final step lands on to exactly; with time 0 or less the transform
		// jumps straight there.
		trans.localPosition = to;
	}

	IEnumerator WillyExplosion( float wait, int num )
	{
		yield break;
	}

	IEnumerator CircleBullet( Vector3 from, Vector3 to, float speed, Vector3 offset, float radius, int num, float range, float wait, float interval, string se, int flag )
	{
		yield break;
	}

	IEnumerator LaserBullet( Vector3 pos, float speed, float wait, int flag )
	{
		yield break;
	}

	IEnumerator CbConvertWall( float radius, float limit, float posZ, float min, float max, int num )
	{
		yield break;
	}

	IEnumerator VertBullet( Vector3 pos, Vector3 speed, float size, float interval, float wait, float life1, float life2, int kind, int id )
	{
		yield break;
	}

	IEnumerator BombNa( Vector3 pos, Vector3 speed, float size, float interval, float wait, float x, int side, int idx, int kind, float bombSpeed )
	{
		yield break;
	}

	IEnumerator BulletControlR( int id, BulletTransform tra, Vector3 target, float speed, float wait, float life1, float life2, int power, int num, float size )
	{
		yield break;
	}

	IEnumerator BulletControlF( int id, BulletTransform tra, Vector3 velocity, float speed, float wait, float life1, float life2, int power, int num, float size )
	{
		yield break;
	}

	IEnumerator VertBomb( Vector3 pos, Vector3 speed, float size, float interval, float wait, float life1, float life2, int kind, int id )
	{
		yield break;
	}
}
