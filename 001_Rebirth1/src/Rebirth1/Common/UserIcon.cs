/*
 * cUserIconItem pairs an icon id with an equipped flag. cUserIconList is a cScrollList over those
 * items, built from an item array and an Action<int> selection callback. cUserIconListContainer is
 * its per-item view, overriding createView and updatePosition.
 */
using UnityEngine;
using Rebirth1.Custom;

namespace Rebirth1.Common
{
	//アイコン管理.
	public class cUserIconItem
	{
		public	int		id;				// アイコンのid.
		public	bool	equip;			// 装備状態かどうか.

		public cUserIconItem(int id)
		{}
	}
	
	public class cUserIconList : cScrollList<cUserIconItem, cUserIconListContainer>
	{
		cUserIconItem[]	m_list;
		System.Action<int>	m_select;
		
		public cUserIconList(cUserIconItem[] list, System.Action<int> select)
		{}
		
		protected override void createExpansion()
		{}
		
		protected override void destroyExpansion()
		{}

		public override void update()
		{}
	}
	
	public class cUserIconListContainer : cScrollListItem<cUserIconItem>
	{
		public override void createView()
		{}
		
		protected override void updatePosition()
		{}
	}
}
