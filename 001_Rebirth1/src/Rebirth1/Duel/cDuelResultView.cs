using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Common;

namespace Rebirth1.Duel
{
	//=========================================================================================
	/*!
	 *	@brief リザルト画面
	 */
	//=========================================================================================

	public class cDuelResultView
	{
		/// <summary>
		/// This is the asset folder the result prefabs are taken from.
		/// </summary>
		const string PREFAB_DIR				= "Assets/ABResources/Result";
		
		//-------------------------------------------------------------------------------------
		//!< 結果のルーレットを止めたあと他のパネルが表示される迄の時間
		const float RESULT_NEXT_WAIT_TIME	= 1f;

		//-------------------------------------------------------------------------------------
		MonoBehaviour m_mb;

		/// <summary>
		/// The view starts unavailable.
		/// </summary>
		bool m_avail = false;

		/// <summary>
		/// Panel 0 keeps both its GameObject and its script. Panels 1 to 3 keep only the
		/// GameObject.
		/// </summary>
		GameObject m_panel0			= null;		//!< パネル0
		mbResultPanel0 m_script0	= null;		//!< パネルScript

		/// <summary>
		/// Each panel has its own destroyPanel method.
		/// </summary>
		GameObject m_panel1			= null;		//!< パネル1
		GameObject m_panel2			= null;		//!< パネル2
		GameObject m_panel3			= null;		//!< パネル3

		/// <summary>
		/// There are three string objects for aresult.genval.
		/// </summary>
		cCommonString m_genVal		= null;		//!< aresult.genval 対応
		cCommonString m_genVal14	= null;		//!< aresult.genval 対応
		cCommonString m_genVal18	= null;		//!< aresult.genval 対応

		/// <summary>
		/// This is the same narration GameObject as in cDuelLoseView.
		/// </summary>
		GameObject m_PlayerNarration;			//!< しゃべるとmbChasePlayVoice がつく

		
		/// <summary>
		/// This is the total rank object, null until set.
		/// </summary>
		GameObject				m_TotalRank;				//!< 総合評価
		
		//-------------------------------------------------------------------------------------
		//! コンストラクタ
		public cDuelResultView( MonoBehaviour mb )
		{
			m_mb = mb;
		}

		//-------------------------------------------------------------------------------------
		//!< 終了時の破棄
		public void Destroy()
		{
			destroyPanel0();
			destroyPanel1();
			destroyPanel2();
			destroyPanel3();
			m_avail = false;
		}

		//-------------------------------------------------------------------------------------
		//!< ルーレットまでは開始出来る
		public void startBeforeRoulette()
		{
			Rebirth1.Network.EndMissionResponse res = cMissionEndBridge.result;
			m_panel0 = new GameObject( "ResultPanel0" );
			m_script0 = m_panel0.AddComponent<mbResultPanel0>();
			m_script0.m_text.AddComponent<UILabel>().text = "RANK " + res.ClearRank;
			m_script0.setAheadVisible( true );
			setupPanel1A();
			cRewardItem[] items = new cRewardItem[res.RewardList.Count];
			for( int i = 0; i < items.Length; i++ ) {
				items[i] = new cRewardItem();
				items[i].setParam( res.RewardList[i].ItemType, 0, res.RewardList[i].Rarity, (int)res.RewardList[i].Count );
			}
			setupPanel2( items, res.AddGil, res.AddExperience );
			m_mb.StartCoroutine( showPanel3( res.AddMateriaExperience ) );
			m_avail = true;
		}
		

		//-------------------------------------------------------------------------------------
		//!< 報酬を見せ終えたらマテリアへ
		System.Collections.IEnumerator showPanel3( long exp )
		{
			mbResultPanel2 script = m_panel2.GetComponent<mbResultPanel2>();
			while( m_panel2 != null && script.m_DoneAll == false ) yield return null;
			if( m_panel2 != null ) setupPanel3( exp );
		}

		//-------------------------------------------------------------------------------------
		//!< 効果音
		void playSe( string name )
		{
		}		
		
		
		
		/*
		---------------------------------------------------------------
		パネル1表示
		*/
		//-------------------------------------------------------------------------------------
		//!< パネル1表示 討伐任務
		void setupPanel1A()
		{
			Rebirth1.Network.EndMissionResponse res = cMissionEndBridge.result;
			cBattleParam bp = cGameMain.m_BattleParam;
			m_panel1 = new GameObject( "ResultPanel1" );
			mbResultPanel1 script = m_panel1.AddComponent<mbResultPanel1>();
			script.m_ss = new mbRankBarParts[res.ScoreDetails.Count + 1];
			// 評価ごとに, 走った結果 (倒した数, かかった時間) とその点数
			for( int i = 0; i < res.ScoreDetails.Count; i++ ) {
				Rebirth1.Network.EndMissionResponse.EvaluationParameter detail = res.ScoreDetails[i];
				script.m_ss[i] = newRankBar( RebirthUtil.getLocalizedMessage( "EvaluationType_" + detail.Type ) );
				switch( detail.Type ) {
				case GameEnum.EvaluationType.ClearTime:
					setupPanel1_ClearTime( script.m_ss[i], (int)detail.Score, (int)detail.MaxScore, bp.clearTime );
					break;
				case GameEnum.EvaluationType.DefeatBoss:
					setupPanel1_Count( script.m_ss[i], (int)detail.Score, (int)detail.MaxScore, bp.defeatBossCount );
					break;
				default:
					setupPanel1_Count( script.m_ss[i], (int)detail.Score, (int)detail.MaxScore, bp.defeatEnemyCount );
					break;
				}
			}
			script.m_ss[res.ScoreDetails.Count] = newRankBar( "TOTAL" );
			setupPanel1_Count( script.m_ss[res.ScoreDetails.Count], (int)res.TotalScore, (int)res.MaxTotalScore, res.TotalScore.ToString() );
		}

		//!< 評価バー1本
		mbRankBarParts newRankBar( string title )
		{
			GameObject obj = new GameObject( "RankBar" );
			obj.transform.parent = m_panel1.transform;
			mbRankBarParts script = obj.AddComponent<mbRankBarParts>();
			script.m_title.AddComponent<UILabel>().text = title;
			return script;
		}

		//-------------------------------------------------------------------------------------
		//!< パネル1表示 討伐任務
		void setupPanel1B()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< パネル1表示 ダメージ任務
		void setupPanel1C()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< ルーレット
		void setupPanel1D()
		{
		}
		
		//-------------------------------------------------------------------------------------
		//!< ルーレット
		void setupPanel1E()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setupPanel1_ClearTime( mbRankBarParts script, int score2, int score3, float time )
		{
			setupPanel1_Count( script, score2, score3, ( (int)time / 60 ).ToString( "00" ) + ":" + ( (int)time % 60 ).ToString( "00" ) );
			script.m_score2.AddComponent<UILabel>().text = score2.ToString();
		}

		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setupPanel1_Count( mbRankBarParts script, int score2, int score3, int count )
		{
			setupPanel1_Count( script, score2, score3, count.ToString() );
			script.m_score2.AddComponent<UILabel>().text = score2.ToString();
		}

		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setupPanel1_Count2( mbRankBarParts2 script, int score2, int score3, int count1, int count2 )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setupPanel1_Count( mbRankBarParts script, int score2, int score3, string str )
		{
			script.m_value.AddComponent<UILabel>().text = str;
			script.m_score3.AddComponent<UILabel>().text = "/" + score3;
		}

		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setRankObj( mbRankBarParts	scriptTitle, mbRankBarParts script )
		{
		}

		//-------------------------------------------------------------------------------------
		//!< S表示
		void setRankObj_s( mbRankBarParts script, GameEnum.EvaluationType type )
		{
		}
		
		/// <summary>
		/// This takes the target object and a mission evaluation rank.
		/// </summary>
		void setItemBonus( GameObject obj, eMissionEvaluation rank )
		{
		}
		

		
		//-------------------------------------------------------------------------------------
		//!< パネル2表示 報酬獲得表示
		void setupPanel2( cRewardItem[] items, long gil, long exp )
		{
			m_panel2 = new GameObject( "ResultPanel2" );
			mbResultPanel2 script = m_panel2.AddComponent<mbResultPanel2>();
			setupPanel2_ExpReward( script.m_s1, exp );
			setupPanel2_GilReward( script.m_s2, gil );
			setupPanel2_ItemReward( script.m_s3, items );
		}
		
		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setupPanel2_ExpReward( mbPanel2Parts script, long exp )
		{
			script.m_title.AddComponent<UILabel>().text = "EXP";
			script.m_value.AddComponent<UILabel>().text = exp.ToString();
		}

		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setupPanel2_GilReward( mbPanel2Parts script, long gil )
		{
			script.m_title.AddComponent<UILabel>().text = "GIL";
			script.m_value.AddComponent<UILabel>().text = gil.ToString();
		}

		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setupPanel2_ItemReward( mbPanel2Parts script, cRewardItem[] items )
		{
			script.m_title.AddComponent<UILabel>().text = "ITEM";
			string text = "";
			foreach( cRewardItem item in items ) text += " x" + item.Number;
			script.m_value.AddComponent<UILabel>().text = text;
		}

		
		//-------------------------------------------------------------------------------------
		//!< パネル3表示 マテリア獲得表示
		void setupPanel3( long exp )
		{
			Rebirth1.Network.EndMissionResponse res = cMissionEndBridge.result;
			m_panel3 = new GameObject( "ResultPanel3" );
			mbResultPanel3 script = m_panel3.AddComponent<mbResultPanel3>();
			script.m_mt = new mbPanel3Parts[res.MateriaParams.Count];
			for( int i = 0; i < script.m_mt.Length; i++ ) {
				GameObject obj = new GameObject( res.MateriaParams[i].Id );
				obj.transform.parent = m_panel3.transform;
				script.m_mt[i] = obj.AddComponent<mbPanel3Parts>();
				cMateria materia = new cMateria();
				materia.m_StrId = res.MateriaParams[i].Id;
				materia.m_Exp = res.MateriaParams[i].Experience;
				materia.m_NextExp = res.MateriaParams[i].NextExperience;
				setupPanel3_Materia( script.m_mt[i], materia );
				script.m_mt[i].m_ValuePlus.AddComponent<UILabel>().text = "+" + exp;
			}
		}

		//-------------------------------------------------------------------------------------
		//!< サブルーチン
		void setupPanel3_Materia( mbPanel3Parts script, cMateria materia )
		{
			script.m_MtName.AddComponent<UILabel>().text = materia.m_StrId;
			script.m_Value.AddComponent<UILabel>().text = materia.m_Exp + "/" + materia.m_NextExp;
		}

		
		//-------------------------------------------------------------------------------------
		//!< パネル0
		void destroyPanel0()
		{
			if( m_panel0 != null ) Object.Destroy( m_panel0 );
			m_panel0 = null;
			m_script0 = null;
		}

		//-------------------------------------------------------------------------------------
		//!< パネル1
		void destroyPanel1()
		{
			if( m_panel1 != null ) Object.Destroy( m_panel1 );
			m_panel1 = null;
		}
		//-------------------------------------------------------------------------------------
		//!< パネル2
		void destroyPanel2()
		{
			if( m_panel2 != null ) Object.Destroy( m_panel2 );
			m_panel2 = null;
		}
		//-------------------------------------------------------------------------------------
		//!< パネル3
		void destroyPanel3()
		{
			if( m_panel3 != null ) Object.Destroy( m_panel3 );
			m_panel3 = null;
		}
		
		//-------------------------------------------------------------------------------------
		//!< ナイスクール
		void printCoolNice( GameObject panel1 )
		{
		}
	}
}
