/*
 * Each frame turns the child cChaseCollision on only while the depth distance to m_TargetObj, from
 * cGameData.PosToZDist, is above 0 and below cGameData.GetReflectDist(). A zero or negative
 * distance, or one at or past that limit, disables it. SetReflect adds the component at run time
 * and sets the target and the enemy.
 */
using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.GM;

public class cChaseReflect : MonoBehaviour
{
	public int m_ID;

	// Distanceだと最初設定してからプレイヤーの位置が奥になっちまったときのバグがあった）
	public GameObject m_TargetObj;

	public cChaseEnemy m_Enemy;

	void Start()
	{
	}

	void Update()
	{
		if( m_TargetObj == null )
		{
			return;
		}

		// 自分とターゲットの奥行きを比較して、ターゲットのほうが手前だったら
		// 寿命を過ぎていなくてもやられ判定を解除
		float dist =
			cGameData.PosToZDist(
				m_TargetObj.transform.localPosition.z -
					gameObject.transform.localPosition.z );

		if( ( dist <= 0 ) ||	// 前方の物は無視する
			 ( dist >= cGameData.GetReflectDist() ) )		// 遠すぎるやつは判定しない
		{
			cChaseCollision c =
				gameObject.GetComponentInChildren<cChaseCollision>();

			c.SetEnable( false );
		}
		else
		{
			cChaseCollision c =
				gameObject.GetComponentInChildren<cChaseCollision>();

			c.SetEnable( true );
		}
	}

	public static void SetReflect( GameObject obj, GameObject target, cChaseEnemy enemy )
	{
		cChaseReflect r =
			obj.AddComponent<cChaseReflect>();

		r.m_TargetObj = target;

		r.m_Enemy = enemy;
	}
}
