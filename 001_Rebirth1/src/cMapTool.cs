using UnityEngine;
using System.Collections;

/// <summary>
/// Editor-style course tool. Static members outlive any one component and keep their values across
/// scene loads.
/// </summary>
public class cMapTool : MonoBehaviour {
	private const int LANE_MASK = 100;
	private const int MAP_PARTS_KIND = 25;
	private const int MAP_PARTS_NUM = 50;
	private const int MAP_KIND_JUMP = 4;
	/// <summary>
	/// Width of one lane in world units. For example, three lanes span 7.5.
	/// </summary>
	private const float LANE_SIZE = 2.5f;
	private const string CHASE = "Assets/ABResources/Chase/";
	private mbChaseGimicEntry m_EntryGimic;
	private int m_MapPartsNum;
	private static GameObject[] m_Parts;
	public static AnimationClip[] m_Clips;
	private GameObject[] m_Maps;
	private static string COURCE_PATH;
	private static string ENTRY_PATH;
	private static string BOSS_AI_PATH;
	private static string SETTING_PATH;
	private static string[] [] partsName;
	private string m_CourceName;
	private string m_EntryName;
	private string m_BossAIName;
	private string m_SettingsName;
	public GUISkin m_GUISkin;
	public cChaseMapPartsID.eMAPID[] m_PartsIdx;
	private cChaseMapPartsID.eMAPID[] m_PartsIdxOld;
	private ArrayList m_Item;
	/// <summary>
	/// Static GameObject references remain after a scene unloads. Unity then treats the destroyed
	/// objects as equal to null.
	/// </summary>
	private static GameObject m_MapRoot;
	private static GameObject m_MapRootItem;
	private static GameObject m_RootCamera;
	private static GameObject m_RailCamera;
	public static Animation m_CameraAnim;
	private static Animation m_DummyAnim;
	private static GameObject m_Boss01From;
	private static GameObject m_Boss02From;
	private static GameObject m_Boss03From;
	private bool m_is1stTurn;
	public static bool m_Setuped;
	private void ClearMap()
	{
	}
	private void UpdateMapTrans(int startIdx)
	{
	}
	private void UpdateMapAll()
	{
	}
	private static void FloorSetup()
	{
	}
	private void EnergySetup()
	{
	}
	private void UpdateEnergyTransform ()
	{
	}
	private void Start()
	{
	}
	private void Update()
	{
	}
	/// <summary>
	/// Unity calls Awake before Start and Update, whatever order they appear in here.
	/// </summary>
	private void Awake()
	{
	}
}
