/*
 * Base for one cell of a scroll list. It holds its parent GameObject, the item it shows, its layer
 * and layout, and an optional tap callback. Subclasses override createView, setData, select and
 * updatePosition.
 */
using UnityEngine;

using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Custom
{
	public class cScrollListItem< OriginalData > {
		/// <summary>
		/// The callback receives the cell's data and the button info and returns a bool.
		/// </summary>
		public delegate bool dCallBack( OriginalData data, cButtonInfo info );
		
		/// <summary>
		/// Subclasses create this object in createView, as cScrollSelectContainer does.
		/// </summary>
		protected GameObject m_Parent;
		public OriginalData m_Data;
		protected int m_Layer;
		protected eLayout m_Layout;
		protected dCallBack m_TapCallBack;
		
		public cScrollListItem()
		{
		}
		
		public cScrollListItem( int layer )
		{
		}
		
		public virtual void createView()
		{
		}
		
		public virtual void destroyView()
		{
		}
		
		public virtual void select( int number )
		{
		}
		
		public void setPosition( eLayout layout, Vector3 pos )
		{
		}
		
		protected virtual void updatePosition()
		{
		}
		
		public virtual void setData( OriginalData data )
		{
		}
	
		public void setTapCallBack( dCallBack call_back )
		{
		}
	}
}
