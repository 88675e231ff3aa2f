/*
 * cUserIconPanel stands on its own so other scenes can use the icon panel. Icons are 114 × 114,
 * and a shader field is kept for normal display. Setup and Remove are its static entry points
 * around a static instance that starts as null.
 */
using UnityEngine;
using Rebirth1.Ui;
using Rebirth1.GM;
using Rebirth1.Duel;

namespace Rebirth1.Common
{
	//アイコンパネルを他のシーンで使うため、独立させる.
	public class cUserIconPanel
	{
		#region 定数・メンバー変数
		public const int ICON_WID = 114;
		public const int ICON_HEI = 114;

		UnityEngine.Shader m_shader; //通常表示用のシェーダー.
		#endregion

		#region メソッド
		public cUserIconPanel ()
		{}
		#endregion
	
		#region Singleton
		static cUserIconPanel	s_inst		= null;
		#endregion
		#region ユーティリティ
		public	static	void	Setup()													// セットアップする.
		{}

		public	static	void	Remove()
		{}
		#endregion
	}
}
