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
		{ MenuController.Menu_Home, (int)Rebirth1.Sys.eBgmId.BGM_HOME },
	};

	// 常駐: SE と BGM をこのオブジェクトの AudioSource で鳴らし, 毎フレーム進める
	protected override void initialize()
	{
		Rebirth1.Sys.cSe.Init(gameObject);
		Rebirth1.Sys.cBgm.Init(gameObject);
	}

	void Update()
	{
		Rebirth1.Sys.cSe.Update();
		Rebirth1.Sys.cBgm.Update();
	}

	public void setBgm(string menuName)
	{
		int bgmId;
		if (CorrespondingTable.TryGetValue(menuName, out bgmId)) {
			Rebirth1.Sys.cBgm.Play((Rebirth1.Sys.eBgmId)bgmId);
		}
	}
}
