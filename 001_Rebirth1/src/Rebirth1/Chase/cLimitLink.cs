/*
 * Places a link effect between a source and a destination transform each frame. update takes both
 * world positions, flattens the direction onto the XY plane, puts the root a fixed distance from
 * the source along it, and puts the target the same distance back from the destination. While
 * linked, the target also shifts left by TARGET_R for every LINK_TIME of TimeSlip time. LinkOn and
 * LinkOff switch the linked state, and Destroy drops every reference, so update returns early
 * afterwards.
 */
using UnityEngine;
using UnityObject = UnityEngine.Object;

namespace Rebirth1.Chase
{
	public class cLimitLink
	{
		// リミットゲージと敵ゲージのかけ橋エフェクト
		//
		// リミットゲージから敵ゲージの途中までが、リミットゲージの色に光って近づいてくる。
		// 到達すると光の高まりで一瞬光、敵ゲージでの枠線がリミットゲージカラーに。
		// 明滅は敵ゲージ全体でやっちゃってOK

		private const string PREFAB_DIR = "Assets/Fixdata/Alfa/GUIEffect/Prefab/Eff_LimitBurstBreak_Link";
		private const string PREFAB1_NAME = "eff_LimitBurstBreak_Link_01.prefab";
		private const string PREFAB2_NAME = "eff_LimitBurstBreak_Link_00.prefab";
		private const float LINK_TIME = 1.0f;
		private const float TARGET_R = 115.0f; // 敵側


		private Transform m_src;
		private Transform m_dst;

		private GameObject m_root;
		private GameObject m_target;
		private GameObject m_link;

		private Transform t_root;
		private Transform t_target;
		private Transform t_link;

		private bool m_linkOn;
		private float m_linkTime;
		private int m_level;
		private int m_offenseLevel;

		/// <summary>
		/// src and dst must be non-null; only their transforms are kept.
		/// </summary>
		public cLimitLink( GameObject src, GameObject dst )
		{
			m_src = src.transform;
			m_dst = dst.transform;
		}

		public void Destroy()
		{
			UnityObject.Destroy(m_root);
			m_root = null;
			m_target = null;
			m_link = null;
			m_src = null;
			m_dst = null;
			t_root = null;
			t_target = null;
			t_link = null;

			m_linkOn = false;
		}

		public void LinkOn( bool start )
		{
			// The flag follows start: LinkOn(true) starts the link, and LinkOn(false) leaves
			// m_linkOn false.
			m_linkOn = start;
		}

		// リミットの相性のレベル
		public void changeLevel( int level )
		{
			m_level = level;
		}

		// 攻撃力の相性のレベル
		public void changeOffenseLevel( int level )
		{
			m_offenseLevel = level;
		}

		public void LinkOff()
		{
			// m_linkTime is not reset here; the next update resets it through its unlinked branch.
			setVisible(false);
			m_linkOn = false;
		}

		public void update()
		{
			if( m_src==null || m_dst==null || m_root==null ) return;

			// Passing localPosition through the parent's TransformPoint gives a world position, so
			// both transforms need a parent.
			Vector3 srcp = m_src.parent.TransformPoint(m_src.localPosition);
			Vector3 dstp = m_dst.parent.TransformPoint(m_dst.localPosition);
			Vector3 to = dstp-srcp;
			to.z = 0.0f;
			// Scales the direction to length 115, e.g. to = (300, 400, 0) with magnitude 500 gives
			// start = (69, 92, 0).
			Vector3 start = to*115.0f/to.magnitude;
			t_root.Orthographic( new Vector2(srcp.x+start.x,srcp.y+start.y) );

			if( m_linkOn ) {
				// rate is not clamped: after 0.5 s the target sits 57.5 further left, and after 2
				// s it sits 230 further left.
				float rate = m_linkTime/LINK_TIME;
				t_target.Orthographic( new Vector2(dstp.x-start.x-TARGET_R*rate,dstp.y-start.y) ); // 敵ゲージの表示座標
				m_linkTime += Chase.TimeSlip.deltaTime;
			} else {
				t_target.Orthographic( new Vector2(dstp.x-start.x,dstp.y-start.y) ); // 敵ゲージの表示座標
				// Resetting here makes each new link start its slide from zero.
				m_linkTime = 0.0f;
			}
		}

		private void setVisible( bool f )
		{
			// Acts only on a real change of state, and snaps the target to the destination's
			// position before toggling.
			if( m_root!=null && m_root.activeSelf!=f ) {
				if( m_target!=null ) t_target.Orthographic( new Vector2(m_dst.position.x,m_dst.position.y) );
				m_root.SetActive(f);
			}
		}
	}
}
