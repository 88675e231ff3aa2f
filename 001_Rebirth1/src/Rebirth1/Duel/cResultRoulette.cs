using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Rebirth1;
using Rebirth1.GM;
using Rebirth1.Sys;
using U = UtilityForUnity;

namespace Rebirth1.Duel {
	public class cResultRoulette {
		public const float CENTER_Y = 284.0f;
		public const int ITEM_NUM = 10;

		/// <summary>
		/// Static, shared by every roulette and null until assigned.
		/// </summary>
		public static float[] Angles = null;

		private GameObject m_Parent;
		private mbRouletteStage m_Stage;
		private mbRouletteStopMarker m_StopMarker;
		private mbBonusInformationWindow m_BonusWindow;
		/// <summary>
		/// Starts as ePhase.None, the first member and default value.
		/// </summary>
		private ePhase m_Phase;
		private cRouletteData m_RouletteData;

		private cRewardThumbnail[] m_Items;
		private cRewardThumbnail[] m_AdditionalItems;
		private eThumbnailStatus[] m_Statuses;
		private int[] m_PriceNums;
		private GameObject[] m_ItemUnions;

		private GameObject[] m_IndexLabels;

		private GameObject[] m_SelectMarkers;
		private GameObject[] m_PriceMarkers;

		private mbNguiObjects m_NguiObjects;
		private mbRouletteBonusGauge m_BonusGauge;

		private int m_SelectedIndex;
		private int m_NecessaryGem;
		private bool m_SelectPermission;

		private System.Collections.IEnumerator m_Enumerator;
		private bool m_IsEnd;

		/// <summary>
		/// Members number from 0 in declaration order; inserting one renumbers those after it if a
		/// phase is ever handled as an int.
		/// </summary>
		private enum ePhase{
			None,
			RankRewardView,
			RankRewardSpread,
			TreasureView,
			ShowNumber,
			CaitSith,
			Dice,
			Select,
			ConfirmDecide,
			CrystalShop,
		}

		private delegate void dProcessThumb( cRewardThumbnail thumb );
		/// <summary>
		/// These static delegates are shared by all instances; each starts null, and invoking a
		/// null delegate throws NullReferenceException.
		/// </summary>
		private static dProcessThumb s_ProcessThumb0;
		private static dProcessThumb s_ProcessThumb1;
		private static dProcessThumb s_ProcessThumb2;
		private static dProcessThumb s_ProcessThumb3;

		public cResultRoulette( cRouletteData data) {
			m_RouletteData = data;
			arrangeRouletteData( data );
			m_Parent = new GameObject( "ResultRoulette" );
			m_Stage = m_Parent.AddComponent<mbRouletteStage>();
			m_IndexLabels = new GameObject[ITEM_NUM];
			for( int i = 0; i < ITEM_NUM; i++ ){
				m_IndexLabels[i] = new GameObject( "Item" + i );
				m_IndexLabels[i].transform.parent = m_Parent.transform;
				m_IndexLabels[i].AddComponent<UILabel>().text = ( i + 1 ) + ": " + data.NormalItems[i].ID + " x" + data.NormalItems[i].Number;
			}
			m_Phase = ePhase.ShowNumber;
			m_SelectPermission = true;
		}

		public void update(){
			switch( m_Phase ){
			case ePhase.ShowNumber:
				// 回転中. タップで抽選済みの位置 (LotteryIndex) に止める
				m_Stage.setTableTurn( Angles[ ( Time.frameCount / 2 ) % ITEM_NUM ] );
				if( m_SelectPermission && Input.GetMouseButtonDown( 0 ) ){
					m_SelectPermission = false;
					selectFix( m_RouletteData.LotteryIndex );
					m_Phase = ePhase.Select;
				}
				break;
			case ePhase.Select:
				if( Input.GetMouseButtonDown( 0 ) ) m_IsEnd = true;
				break;
			}
		}

		public void onGUI(){
		}

		/// <summary>
		/// Static: works on the data alone, without a roulette instance.
		/// </summary>
		public static void arrangeRouletteData( cRouletteData data ){
			if( Angles == null ){
				Angles = new float[ITEM_NUM];
				for( int i = 0; i < ITEM_NUM; i++ ) Angles[i] = 360f * i / ITEM_NUM;
			}
			// お宝を指定の位置へ
			for( int i = 0; data.Treasures != null && i < data.Treasures.Length; i++ ){
				data.NormalItems[ data.TreasureIndexes[i] ] = data.Treasures[i];
			}
		}

		private void updateThumbnailStatus(){
		}
		
		private void updateThumbnailLink(){
		}

		private void updateCrystalNumber(){
		}

		private void setTreasurePosition(){
		}

		private void select( int index, bool sw ){
		}
		
		private void selectFill( int index ){
		}
		
		private void selectFix( int index ){
			m_SelectedIndex = index;
			m_Stage.setTableTurn( Angles[index] );
			m_SelectMarkers = new GameObject[] { new GameObject( "Selected" ) };
			m_SelectMarkers[0].transform.parent = m_Parent.transform;
			m_SelectMarkers[0].AddComponent<UILabel>().text = "GET " + m_IndexLabels[index].GetComponent<UILabel>().text;
		}
		
		private void prepareSelect(){
		}

		private static void processThumb0( cRewardThumbnail thumb ){
		}
		
		private static void processThumb1( cRewardThumbnail thumb ){
		}
		
		private static void processThumb2( cRewardThumbnail thumb ){
		}
		
		private static void processThumb3( cRewardThumbnail thumb ){
		}

		public void Finalize()
		{
			if( m_Parent != null ) Object.Destroy( m_Parent );
			m_Parent = null;
		}

		/// <summary>
		/// Write-only: outside code can mark the roulette ended but cannot read the flag here.
		/// </summary>
		public bool IsEnd{
			get{ return m_IsEnd; }
			set{
				m_IsEnd = value;
			}
		}
	}
}
