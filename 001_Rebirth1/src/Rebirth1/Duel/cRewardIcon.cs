using UnityEngine;
using SP2D;

using Rebirth1.Sys;
using Rebirth1.GM;


using Rebirth1.Duel;

namespace Rebirth1.Duel 
{
	/// <summary>
	/// Item view for a scroll list of cRewardItem; setData, createView, destroyView, select and
	/// updatePosition override that base.
	/// </summary>
	public class cRewardIcon : Rebirth1.Custom.cScrollListItem<cRewardItem> 
	{
		/// <summary>
		/// Width and height are both 100, making the icon square.
		/// </summary>
		public const float THUMBNAIL_WIDTH = 100.0f;
		public const float THUMBNAIL_HEIGHT = 100.0f;
		
		private int m_Number;
		private GameObject m_NumberText;
		private GameObject m_Back;
		private GameObject m_MainIcon;
		private GameObject m_Selected;
		private Rebirth1.Custom.cCustomButton m_CustomButton;
		
		public void setNumber( int number )
		{
		}
		
		private void updateNumber(){
		}

		/// <summary>
		/// Public parameterless constructor, so the icon can be made with new cRewardIcon().
		/// </summary>
		public cRewardIcon(){
		}

		public override void setData( cRewardItem data )
		{
		}
		
		public override void createView()
		{
		}
		
		public override void destroyView()
		{
		}
		
		public override void select( int number )
		{
		}
		
		protected override void updatePosition(){
		}
	}
}
