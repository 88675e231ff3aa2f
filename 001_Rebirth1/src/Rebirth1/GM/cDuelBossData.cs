/*
 * Duel boss data holder whose static name array starts null and is shared by all instances.
 */
using UnityEngine;


namespace Rebirth1.GM
{
public class cDuelBossData {
    public cDuelBossData()
    {
    }
static string[] s_names = null;
}
}
