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
		}

		public void update(){
		}

		public void onGUI(){
		}

		/// <summary>
		/// Static: works on the data alone, without a roulette instance.
		/// </summary>
		public static void arrangeRouletteData( cRouletteData data ){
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
		}

		/// <summary>
		/// Write-only: outside code can mark the roulette ended but cannot read the flag here.
		/// </summary>
		public bool IsEnd{
			set{
			}
		}
	}
}
