/*
 * Plain character record holding a name, HP, and the ints m_str and m_def, all private.
 */
using UnityEngine;

using Rebirth1.Duel;
using Rebirth1.GM;

namespace Rebirth1.GM
{
public class cCharaData {
	private string m_name;
	private int m_hp;
	private int m_str;
	private int m_def;

    public cCharaData()
    {
    }
}
}
