/*
 * 368 by 142 panel that shows one materia in a scroll list: a thumbnail, a name with an underline,
 * and attack and HP labels with their values. All positions are constants measured inside the
 * panel and built up from the thumbnail and name offsets.
 */
using UnityEngine;

using Rebirth1.Common;
using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Custom;
using Rebirth1.Duel;

namespace Rebirth1.Custom
{
	/// <summary>
	/// 素材情報ウィンドウ
	/// </summary>
	public class cMateriaSimpleWindow : cScrollListItem< cMateria > {
		public const float THUMBNAIL_X = 15f;
		public const float THUMBNAIL_Y = 13f;
		/// <summary>
		/// The name starts 125 to the right of the thumbnail: 15 + 125 = 140.
		/// </summary>
		public const float NAME_X = THUMBNAIL_X + 125f;
		public const float NAME_Y = 34f;
		public const float NAME_UNDER_BAR_X = NAME_X - 4f;
		/// <summary>
		/// The underline sits 4 to the left of the name and 26 below it, at (136, 60).
		/// </summary>
		public const float NAME_UNDER_BAR_Y = NAME_Y + 26f;
		
		public const float ATK_LABEL_X = THUMBNAIL_X + 131f;
		/// <summary>
		/// The ATK label is at (146, 72), and the HP label is 28 lower at (146, 100).
		/// </summary>
		public const float ATK_LABEL_Y = NAME_Y + 38f;
		public const float HP_LABEL_X = ATK_LABEL_X;
		public const float HP_LABEL_Y = ATK_LABEL_Y + 28f;
		public const float ATK_STR_X = 332f;
		public const float HP_STR_X = 332f;
		/// <summary>
		/// The values are at x 332, with y 75 and 103, which is 3 below their labels.
		/// </summary>
		public const float ATK_STR_Y = NAME_Y + 41;
		public const float HP_STR_Y = NAME_Y + 69f;
		
		public const float WINDOW_WIDTH = 368f;
		public const float WINDOW_HEIGHT = 142f;
		
		private GameObject m_Window;
		private GameObject m_Name;
		private GameObject m_NameUnderBar;
		private GameObject m_AtkLabel;
		private GameObject m_HpLabel;
		private	GameObject m_AtkStr;
		private	GameObject m_HpStr;
		
		private cCommonString m_ParamStringProperty;
		private cMateriaThumbnailOld m_Thumbnail;
		private cCustomButton m_CustomButton;
	
		public cMateriaSimpleWindow( int layer )
		{
		}
		
		public void setMateria( cMateria materia )
		{
		}
		
		public override void setData( cMateria data )
		{
		}
		
		public override void createView()
		{
		}
		
		public override void destroyView()
		{
		}

		private void releaseParent()
		{
		}

		
		private void conectParent()
		{
		}
		
		protected override void updatePosition()
		{
		}
		
		public void changeParam( eMateriaParam ptype )
		{
		}
	}
}
