using UnityEngine;

using Rebirth1.Sys;
using Rebirth1.Duel;
using U = UtilityForUnity;
using Rebirth1.GM;

namespace Rebirth1.Duel 
{
	public class mbBonusInformationWindow : MonoBehaviour 
	{
		public const int WINDOW_WIDTH = 550;	//ウィンドウのサイズ
		public const int WINDOW_HEIGHT = 106;	//ウィンドウのサイズ
		/// <summary>
		/// Used at full float precision; it differs from cRewardThumbnail.SCALE (≈0.789).
		/// </summary>
		public const float THUMBNAIL_SCALE = 0.50877192982456f; //サムネイルのサイズ調整

		public const int WINDOW_X = 0;	//ウィンドウの位置
		public const int WINDOW_Y = 533;	//ウィンドウの位置
		/// <summary>
		/// A float, unlike the int window constants above it.
		/// </summary>
		public const float CENTER_Y = 586;	//サムネイルの位置
		
		private GameObject m_Window;

		private cRewardThumbnail m_IngredientThumbnail;
		private cRewardThumbnail m_ProductThumbnail;

		private GameObject m_Text_Left;
		private GameObject m_Text_Right;
		private GameObject m_ButtonBack;

		private float m_OpenCloseTime;
		private float m_OpenCloseEndTime;

		private bool m_Tapped;

		private void setup( cRewardItem item, cRewardItem product, int necessary, int flag ){
		}

		public void destroy(){
		}

		public void popupRareArrow(){
		}
		
		public void closeRareArrow(){
		}

		/// <summary>
		/// Unity calls Update every frame while the component is enabled.
		/// </summary>
		private void Update(){
		}
		
		private void onTapButton( GameObject obj ){
		}
	}
}
