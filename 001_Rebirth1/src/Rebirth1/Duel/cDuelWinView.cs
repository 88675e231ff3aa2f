using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	//=========================================================================================
	/*!
	 *	@brief cDuelWinView
	 */
	//=========================================================================================

	public class cDuelWinView
	{
		//-------------------------------------------------------------------------------------
		//!< 仕様
		class cSpec
		{
			/// <summary>
			/// texName is the name of the texture drawn by this entry.
			/// </summary>
			public string texName;
			/// <summary>
			/// x and y are screen positions built from CX and CY. For example, Duel_Victory_Back
			/// sits at 426 - 20 = 406 and 320 + 172 = 492.
			/// </summary>
			public float x;
			public float y;
			/// <summary>
			/// z is a depth built from Z. The entries run from Z + 5.0 = -95 down to Z = -100 in
			/// steps of 0.5.
			/// </summary>
			public float z;
			/// <summary>
			/// Only the last three entries, left, center and center_pl, set disp to true.
			/// </summary>
			public bool disp;

			public cSpec( string name, float x, float y, float z, bool disp )
			{
			}
		}

		//-------------------------------------------------------------------------------------
		const string RES_LOCATION	= "Duel/WinView/";
		/// <summary>
		/// Every entry in s_spec uses the TOP_CENTER layout.
		/// </summary>
		const eLayout LAYOUT		= eLayout.TOP_CENTER;
		/// <summary>
		/// This is a depth of -100, which differs from the lose view's -200.
		/// </summary>
		const float Z				= -100f;
		/// <summary>
		/// CX and CY match Common.ScreenCenterX and Common.ScreenCenterY, which are 426 and 320.
		/// </summary>
		const int CX				= 426;
		const int CY				= 320;

		//-------------------------------------------------------------------------------------
		cTexObj				m_texObj;
		/// <summary>
		/// These are the created objects for this view.
		/// </summary>
		GameObject[]		m_obj;
		/// <summary>
		/// This flag starts false.
		/// </summary>
		bool				m_done = false;		//!< 完成した
		bool				m_isPauseMenu = false;	//!< ポーズメニュー

		//-------------------------------------------------------------------------------------
		static cSpec[] s_spec =
		{
			( new cSpec	( "Duel_Victory_Back",	CX - 20.00f,	CY + 172.00f,	Z + 5.0f,	false ) ),
			( new cSpec	( "Duel_Victory_Back2",	CX + 	3.00f,	CY +	 88.00f,	Z + 4.5f,	false ) ),
			( new cSpec	( "Duel_Victory_BackW",	CX -  00.00f,	CY +	 83.00f,	Z + 4.0f,	false ) ),
			( new cSpec	( "Duel_Victory_Beam",	CX -  45.00f,	CY +	  5.00f,	Z + 3.5f,	false ) ),
			( new cSpec	( "Duel_Victory_BeamW",	CX -  16.65f,	CY -	162.05f,	Z + 3.0f,	false ) ),
			( new cSpec	( "Duel_Victory_Bottom",CX + 	 0.0f,	CY -	269.00f,	Z + 2.5f,	false ) ),
			( new cSpec	( "Duel_Victory_Svlp",	CX +	 6.00f,	CY +	  2.00f,	Z + 2.0f,	false ) ),
			( new cSpec	( "Duel_Victory_Side_P",CX +	255.00f,	CY +	 33.00f,	Z + 1.5f,	false ) ),
			( new cSpec	( "Duel_Victory_Side_L",CX -	255.00f,	CY +	 33.00f,	Z + 1.5f,	false ) ),
			( new cSpec	( "Duel_Victory_VR",	CX -	305.00f,	CY +	 43.00f,	Z,			false ) ),
			( new cSpec	( "Duel_Victory_VR_PL",	CX +	286.00f,	CY +	 43.00f,	Z,			false ) ),
			( new cSpec	( "Duel_Victory_left",	CX -	260.00f,	CY +	 48.00f,	Z + 1.0f,	true ) ),
			( new cSpec	( "Duel_Victory_center",CX -	 25.00f,	CY +	 69.00f,	Z + 0.5f,	true ) ),
			( new cSpec	( "Duel_Victory_center_pl",CX +	 45.00f,	CY +	 29.00f,	Z,			true ) ),
		};
		
		//-------------------------------------------------------------------------------------
		//!< constructer
		public cDuelWinView()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< 終了時の破棄
		public void Destroy()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< 表示／非表示
		private void Show( bool f )
		{
		}
		
	}
}
