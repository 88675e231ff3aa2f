using UnityEngine;
using System.Collections.Generic;

public class BgmController : UniqueComponent<BgmController>
{
	/// <summary>
	/// Static, so one table is shared by every instance. The default string comparer makes
	/// menu-name lookups exact and case-sensitive.
	/// </summary>
	static Dictionary<string, int> CorrespondingTable = new Dictionary<string, int>()
	{
	};

	public void setBgm(string menuName)
	{
	}
}
