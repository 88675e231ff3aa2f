/*
 * Keeps one touch-effect object on screen and moves it to each new tap point. Start creates the
 * single shared instance. Update must run every frame to reposition the object. End destroys the
 * object and clears the instance, so a later Start builds a new one.
 */
using UnityEngine;

using Rebirth1.Custom;
using Rebirth1.Duel;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Common
{
	public class cTouchEffect
	{
		private const string RES_PATH = "Common/TouchEffect/Eff_TouchEffect";
		private GameObject m_prefab;
		private static cTouchEffect s_inst = null;
		
		public cTouchEffect()
		{
			m_prefab = Object.Instantiate(Resources.Load(RES_PATH)) as GameObject;
			m_prefab.transform.localPosition = Root.LBLPosition + new Vector3(0.0f,0.0f,-2.0f);
		}
		
		private void update()
		{
			//	タッチ状態をチェック
			if ((cController.PRESS & PAD15.TAP) != 0) {
				// Turns the touch point into a scene position. Both axes are mirrored and offset
				// by Root.LBLPosition, and x is also scaled by the screen aspect. z stays at -2,
				// the same depth the constructor uses.
				m_prefab.transform.localPosition = new Vector3(
					-Uty.getPercentageUHD(cController.TX,Uty.EXPAND_W) * Root.Aspect + Root.LBLPosition.x,
					-Uty.getPercentageUHD(cController.TY,Uty.EXPAND_H) + Root.LBLPosition.y,
					-2.0f);	
			}
		}
		
		public static void Start()
		{
			if (s_inst == null) {
				s_inst = new cTouchEffect();
			}
		}
		
		public static void End()
		{
			if (s_inst != null) {
				GameObject.Destroy(s_inst.m_prefab);
			}
			s_inst = null;
		}
		
		public static void Update()
		{
			if (s_inst != null) {
				s_inst.update();
			}
		}
	}
}
