/*
 * Keeps an ordered list of data items and the index of the current one. Items are added one at a
 * time or as an array, and the current entry is set by index or by item.
 */
using UnityEngine;
using System.Collections.Generic;

using Rebirth1.Sys;
using Rebirth1.Custom;

namespace Rebirth1.Custom
{
	public class cSelectionList< OriginalData > where OriginalData : class {
		protected List< OriginalData > m_List;
		protected int m_CurrentIndex;
		
		public cSelectionList() {}

		public void addArray( OriginalData[] datas )
		{
		}
	
		public void setCurrentIndex( int index )
		{
		}

		public void setCurrentData( OriginalData data )
		{
		}
		
		public virtual void add( OriginalData data )
		{
		}
	}
}
