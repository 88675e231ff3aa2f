using UnityEngine;

namespace Rebirth1_Debug
{
	//=========================================================================================
	/*!
	 *	@brief cDumpItemSettings
	 */
	//=========================================================================================

	public class cDumpItemSettings : cDumpSettingsBase
	{
		//-------------------------------------------------------------------------------------
		bool		m_End;
		/// <summary>
		/// Only label and button styles are kept here. This screen has no text area or toggle
		/// styles.
		/// </summary>
		GUIStyle	m_StyleLabel;
		GUIStyle	m_StyleButton;

		//-------------------------------------------------------------------------------------
		//!< constructor
		public cDumpItemSettings()
		{
		}

		//-------------------------------------------------------------------------------------
		void changeSkin()
		{
		}

		//-------------------------------------------------------------------------------------
		void returnSkin()
		{
		}

		//-------------------------------------------------------------------------------------
		//!< GUI
		public override void OnGUI()
		{
			gv.User my = gv.Instance.My;
			// ログインの前はユーザーの持ち物がない
			if (my == null) {
				GUILayout.Label("NO USER");
				return;
			}
			GUILayout.Label("GIL : " + my.Gil);
			GUILayout.Label("CRYSTAL : " + my.Crystal);
			GUILayout.Label("AP : " + my.AP);
			GUILayout.Label("WEAPON : " + my.WeaponCount + "/" + my.LimitedWeaponCount);
			GUILayout.Label("BIKE : " + my.BikeCount + "/" + my.LimitedBikeCount);
			GUILayout.Label("MATERIA : " + my.MateriaCount + "/" + my.LimitedMateriaCount);
			GUILayout.Label("FRIEND : " + my.FriendCount + "/" + my.LimitedFriendCount);
		}
	}
}
