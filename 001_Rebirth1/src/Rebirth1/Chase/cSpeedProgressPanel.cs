/*
 * Feeds one panel with speed, remaining time and race progress. setTime has a single-value form
 * and a current/limit form. Player location comes either as remaining and total distance or as a
 * direct rate, and the boss has its own location rate and visibility switch.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Common;

namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// スピード、残り時間、レース進捗表示クラス

	public class cSpeedProgressPanel
	{
		// スピード、残り時間、レース進捗
		// スクリプトのインスタンスを出す。
		private const string PREFAB_PATH = "Assets/ABResources/ChaseUI4c/SpeedProgressPanel/SpeedProgressPanel.prefab";

		public const int WIDTH = 280;				// プロトタイプの幅
		public const int HEIGHT = 155;				// プロトタイプの高さ

		private const int MAX_SPEED = 230;

		private GameObject m_obj = null; 
		private mbSpeedProgressPanel m_script = null;
		/// <summary>
		/// Progress bar parts on which the player and boss locations are shown.
		/// </summary>
		private mbProgressParts m_progress = null;

		private cCommonString m_genSpd;
		private cCommonString m_genTime;
		private cCommonString m_genRemain;
		/// <summary>
		/// Last remaining value shown, kept separately from the m_genRemain string generator.
		/// </summary>
		private int m_remainNow;

		public cSpeedProgressPanel()
		{
		}

		public void Destroy()
		{
		}

		public void setSpeed( float _speed, float max )
		{
		}

		public void setTime( float second )
		{
		}

		public void setTime( float current, float limit )
		{
		}

		public void setTimeActive( bool flag )
		{
		}

		public void changeBoss2Guest()
		{
		}
		
		public void setPlayerLocation( float remainDistance, float allDistance )
		{
		}
		
		public void setPlayerLocation( float rate )
		{
		}
		
		public void setDistanceNumberActive( bool flag )
		{
		}

		public void setBossLocation( float rate )
		{
		}
		
		public void setBossVisible( bool f )
		{
		}
	}
}
