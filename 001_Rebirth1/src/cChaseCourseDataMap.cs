/*
 * Returns the course length of a map from a static table indexed by eMap.
 */
using Rebirth1.Map;

/// <summary>
/// マップごとのコース長
/// </summary>
public class cChaseCourseDataMap
{
	private static float[] s_Distance = new float[(int)eMap.Max];

	public static float GetMapDistance(eMap map)
	{
		return s_Distance[(int)map];
	}
}
