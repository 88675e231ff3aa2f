/*
 * One entry of the string select list: createView creates the shared select-button effect prefab
 * as the parent object, and the entry keeps its position unchanged.
 */
using UnityEngine;

using Rebirth1.Sys;
using Rebirth1.Custom;
using Rebirth1.Duel;

namespace Rebirth1.Common
{
	public class cScrollSelectContainer : cScrollListItem<string>
	{
		private cScrollListParameter m_param;
		private int m_wid;
		
		public override void createView()
		{
			m_Parent = (GameObject)GameObject.Instantiate(Resources.Load(cCustomDefineParameter.EFFECT_BTN_SELECT));
		}
		
		protected override void updatePosition()
		{
		}
	}
}
