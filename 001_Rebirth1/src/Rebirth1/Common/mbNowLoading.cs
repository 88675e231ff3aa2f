/*
 * Now-loading window with static Open and Close entry points and one static instance. Open's flag
 * chooses the wider layout meant for weapons and bikes.
 */
using UnityEngine;

namespace Rebirth1.Common
{
	public class mbNowLoading : MonoBehaviour {
		public const int WINDOW_WIDTH = 400;
		/// <summary>
		/// 520 wide instead of the standard 400. Both layouts are 80 high.
		/// </summary>
		public const int WINDOW_WIDTH_WP = 520;	// ウエポン・バイク用
		public const int WINDOW_HEIGHT = 80;
		
		public const float POS_X = 226;
		public const float POS_Y = 280;
		
		private GameObject 	m_Window;
		private GameObject[]	m_Texts;
		private float[]		m_TextWidth;
		
		private float		m_Time;
		private float		m_Progress;
		
		static private mbNowLoading	s_Instance;
		/// <summary>
		/// Static, so it is shared by every caller of Open and Close.
		/// </summary>
		static private bool 	s_withProgress = false;
		
		
		void Awake()
		{
		}
		
		public void Update () { }
		
		public void SetupWindow()
		{
		}
		
		public void SetProgress( float p )
		{
		}
		
		static public void Open( bool wp=false )
		{
		}
		
		static public void Close()
		{
		}
	}
}
