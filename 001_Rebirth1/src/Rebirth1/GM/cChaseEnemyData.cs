/*
 * Chase enemy data holder whose static name array starts null and is shared by all instances.
 */
using UnityEngine;
using Rebirth1.Chase;


namespace Rebirth1.GM
{
	public class cChaseEnemyData {
    public cChaseEnemyData()
    {
    }
static string[] s_names = null;
	}
}
