/*
 * Keeps the character and weapon names of the last instance built and loads their models through
 * cChaseModelManager by static calls.
 */
using UnityEngine;

namespace Rebirth1.Chase
{
	/// <summary>
	/// プレイヤーのキャラクターと武器のモデル読み込み
	/// </summary>
	public class cChasePlayerManager
	{
		public static cChasePlayerManager m_Single = null;

		private string m_CharName;
		private string m_WeaponName;

		public cChasePlayerManager(string charName, string weaponName)
		{
			m_CharName = charName;
			m_WeaponName = weaponName;
			// Each new instance replaces m_Single, so loadChar and loadWeapon need one to have
			// been constructed first.
			m_Single = this;
		}

		public static void loadChar()
		{
			cChaseModelManager.instance().loadModelWait(cChaseModelManager.EType.eType_Char, m_Single.m_CharName);
		}

		public static void loadWeapon()
		{
			cChaseModelManager.instance().loadModelWait(cChaseModelManager.EType.eType_Weapon, m_Single.m_WeaponName);
		}
	}
}
