/*
 * Game data holder with a static instance slot that starts null and with per-instance character
 * data.
 */
using UnityEngine;

using Rebirth1.Duel;

namespace Rebirth1.GM
{
public partial class cGameData {
	private static cGameData s_inst = null;
	
	private cCharaData	m_charaData;

    public cGameData()
    {
    }
}
}
