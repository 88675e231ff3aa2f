/*
 * Keeps integer counters by id, such as RELEASE_JUMP and RELEASE_JUMP_COUNT, in a lazily created
 * singleton, along with the latest controller vibration settings.
 */
using System.Collections.Generic;

/// <summary>
/// チェイス中に解放される記録 (ジャンプなど) と振動
/// </summary>
public class cChaseReleaseProperty
{
	public const int RELEASE_JUMP = 0;
	public const int RELEASE_JUMP_COUNT = 1;

	private static cChaseReleaseProperty s_Instance = null;

	private Dictionary<int, int> m_Property = new Dictionary<int, int>();

	// 振動 (時間、強さ、周期)
	private float m_VerbTime;
	private float m_VerbPower;
	private int m_VerbCycle;

	public static cChaseReleaseProperty instance()
	{
		if (s_Instance == null) {
			s_Instance = new cChaseReleaseProperty();
		}
		return s_Instance;
	}

	public int getProperty(int id)
	{
		int val;
		// TryGetValue leaves val at 0 for an id never set, so incProperty starts a new counter at
		// 1.
		m_Property.TryGetValue(id, out val);
		return val;
	}

	public void setProperty(int id, int val)
	{
		m_Property[id] = val;
	}

	public void incProperty(int id)
	{
		m_Property[id] = getProperty(id) + 1;
	}

	/// <summary>
	/// コントローラーの振動 (時間、強さ、周期)
	/// </summary>
	public void controllerVerb(float time, float power, int cycle)
	{
		// Each call replaces the previous vibration settings.
		m_VerbTime = time;
		m_VerbPower = power;
		m_VerbCycle = cycle;
	}
}
