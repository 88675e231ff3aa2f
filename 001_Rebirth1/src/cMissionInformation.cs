using System;
using Rebirth1.Duel;
using Rebirth1.GM;
using Rebirth1.Map;

public class cMissionInformation {
	/// <summary>
	/// Three weak points and three tolerances make the six entries in WEAK_POINT_TOTAL that the
	/// copy constructor reads.
	/// </summary>
	public const int WEAK_POINT_NUM = 3;
	public const int TOLERANCE_NUM = 3;
	public const int WEAK_POINT_TOTAL = 6;
	public string[] m_PanelName;
	public string m_MissionFile;
	public int m_BossLevel;
	public string m_BossName;
	public long m_BossHP;
	public long m_BossMaxHP;
	public byte[] m_WeakPoints;
	public eMissionGoal m_Goal;
	public int[] m_Enemies;
	public int m_Stamina;
	public bool m_Clear;
	public bool m_Release;
	public eMap m_MapID;
	public eMissionDemoFlag m_DemoFlag;
	public int m_SkitID;
	/// <summary>
	/// wp and _enemies must not be null: their Length is read. m_Clear and m_Release are not set
	/// here, so they start false.
	/// </summary>
	public cMissionInformation(string pn0, string pn1, int st, int _BossLevel, string _BossName, long hp, long maxhp, byte[] wp, eMissionGoal _goal, int[] _enemies, string fileName, eMap _map, eMissionDemoFlag demo_flag, int skit_id) {
		this.m_PanelName = new string[]
		{
			pn0,
			pn1
		};
		this.m_MissionFile = fileName;
		this.m_BossLevel = _BossLevel;
		this.m_BossName = _BossName;
		this.m_BossHP = hp;
		this.m_BossMaxHP = maxhp;
		// Both arrays are copied, so the caller may reuse its own arrays afterwards.
		this.m_WeakPoints = new byte[wp.Length];
		Array.Copy(wp, this.m_WeakPoints, wp.Length);
		this.m_Stamina = st;
		this.m_Goal = _goal;
		this.m_Enemies = new int[_enemies.Length];
		for (int i = 0; i < _enemies.Length; i++) {
			this.m_Enemies[i] = _enemies[i];
		}
		this.m_MapID = _map;
		this.m_DemoFlag = demo_flag;
		this.m_SkitID = skit_id;
	}
	/// <summary>
	/// Copy constructor. It reads exactly two panel names, six weak points and five enemies.
	/// Shorter arrays throw IndexOutOfRangeException and longer ones are cut short.
	/// </summary>
	public cMissionInformation(cMissionInformation mi) {
		this.m_PanelName = new string[]
		{
			mi.m_PanelName[0],
			mi.m_PanelName[1]
		};
		this.m_MissionFile = mi.m_MissionFile;
		this.m_BossLevel = mi.m_BossLevel;
		this.m_BossName = mi.m_BossName;
		this.m_BossHP = mi.m_BossHP;
		this.m_BossMaxHP = mi.m_BossMaxHP;
		this.m_WeakPoints = new byte[]
		{
			mi.m_WeakPoints[0],
			mi.m_WeakPoints[1],
			mi.m_WeakPoints[2],
			mi.m_WeakPoints[3],
			mi.m_WeakPoints[4],
			mi.m_WeakPoints[5]
		};
		this.m_Goal = mi.m_Goal;
		this.m_Enemies = new int[]
		{
			mi.m_Enemies[0],
			mi.m_Enemies[1],
			mi.m_Enemies[2],
			mi.m_Enemies[3],
			mi.m_Enemies[4]
		};
		this.m_Stamina = mi.m_Stamina;
		// Unlike the main constructor, this one carries over the clear and release flags.
		this.m_Clear = mi.m_Clear;
		this.m_Release = mi.m_Release;
		this.m_MapID = mi.m_MapID;
		this.m_DemoFlag = mi.m_DemoFlag;
		this.m_SkitID = mi.m_SkitID;
	}
}
