/*
 * 100 by 100 scroll-list cell for one ingredient. It holds a background, a main icon, a selection
 * marker, a number text and a touch button. setData is the setter the list uses, setIngredientDB
 * prepares the cell for the information window, and select and setNumber control the number it
 * shows.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Sys;
using Rebirth1.Custom;
using Rebirth1.Duel;
using Rebirth1.Common;

namespace Rebirth1.Custom
{
	/// <summary>
	/// 素材情報ウィンドウ
	/// </summary>
	public class cIngredientThumbnail : cScrollListItem< cIngredientDB > {
		public const float THUMBNAIL_WIDTH = 100f;
		public const float THUMBNAIL_HEIGHT = 100f;
		
		/// <summary>
		/// Number shown by m_NumberText; 0 at creation.
		/// </summary>
		private int m_Number = 0;
		private GameObject m_NumberText;
		private GameObject m_Back;
		private GameObject m_MainIcon;
		private GameObject m_Selected;
		
		private cCustomButton m_CustomButton;
	
		public cIngredientThumbnail()
		{
		}
		
		public cIngredientThumbnail( int layer )
		{
		}
		/// <summary>
		/// 素材情報ウィンドウで表示するための
		/// </summary>
		/// <param name="data"></param>
		public void setIngredientDB(cIngredientDB data)
		{
		}
		public override void setData( cIngredientDB data )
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

		protected override void updatePosition()
		{
		}
		
		private void updateNumber()
		{
		}

		public void setNumber( int number )
		{
		}
	}
}
