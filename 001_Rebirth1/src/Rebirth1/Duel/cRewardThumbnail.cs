using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Sys;
using U = UtilityForUnity;

namespace Rebirth1.Duel {
	public class cRewardThumbnail {
		/// <summary>
		/// Divisor for SCALE, so it must stay non-zero.
		/// </summary>
		public const int CARD_SIZE = 114;
		public const float SIZE = 90.0f;			//縦横サイズ
		/// <summary>
		/// SIZE is a float, so this is float division: 90 / 114 ≈ 0.789, shrinking a card of
		/// CARD_SIZE to SIZE.
		/// </summary>
		public const float SCALE = SIZE / CARD_SIZE;

		/// <summary>
		/// Per-instance scale, separate from the shared SCALE constant.
		/// </summary>
		private float m_Scale;

		/// <summary>
		/// Open and close keep separate constants, both 1.65, so each can be tuned on its own.
		/// </summary>
		private const float OPEN_TIME = 1.65f;
		private const float CLOSE_TIME = 1.65f;

		/// <summary>
		/// Invisible is 0 and also the explicit start value of m_Status.
		/// </summary>
		public  enum eStatus {
			Invisible,
			Open,
			Close, 
			Steady,
			Accent, 
		}
		
		private cRewardIcon m_RewardIcon;
		private BoxCollider m_Collider;
		private GameObject m_BackLight;
		private GameObject m_FlashEffect;
		private GameObject m_ReflectedLight;
		private float m_RefrectTime;

		private GameObject m_Parent;
		/// <summary>
		/// Starts as eLayout.Undefined rather than the enum default.
		/// </summary>
		private eLayout m_Layout = eLayout.Undefined;
		
		private cRewardItem m_Data;

		private float m_LightTime;
		private eStatus m_Status = eStatus.Invisible;

		private float m_OpenCloseTime;
		private float m_MoveTime;	//座標移動用
		private float m_MoveEndTime;
		private float m_WaitTime;
		
		private bool m_IsRare;
		private bool m_IsSelected;
		private bool m_EndRare;
		
		public void setData( cRewardItem data ){
		}
		
		public void setEffect( GameObject effect_prefab ){
		}
		
		public void setSaucer( eThumbnailStatus status, bool main ){
		}

		public void setPosition( eLayout layout, Vector3 pos ){
		}

		public void destroyThumbnail(){
		}
		
		public void destroyView(){
		}

		public void update(){
		}

		public void switchBackLight( bool sw ){
		}

		public void resetLightTime(){
		}

		public void open(){
		}
		
		public void justOpen(){
		}
		
		public void close(){
		}
		
		public void justClose(){
		}
		
		public void accent(){
		}
		
		public void move( Vector3 position, float end_time, float wait_time ){
		}
		
		public void setThumbActive( bool sw ){
		}
		
		private void updateReflectedLight(){
		}
		
		public void intoBonus(){
		}
		
		public void intoRarest(){
		}
		
		public void popupRareArrow(){
		}
		
		/// <summary>
		/// IsRare, IsSelected and EndRare are write-only; their values cannot be read from outside.
		/// </summary>
		public bool IsRare{
			set{
			}
		}
		
		public bool IsSelected{
			set{
			}
		}

		public void intoSelected(){
		}

		public void intoNotSelected(){
		}

		public bool EndRare{
			set{
			}
		}
		
		public void setScale( float scale ){
		}
	}
}
