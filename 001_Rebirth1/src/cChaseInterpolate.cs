using UnityEngine;

/// <summary>
/// 補間
/// </summary>
public class cChaseInterpolate
{
	public enum EaseType
	{
		Linear,
	}

	/// <summary>
	/// 0 から 1 の進み具合を補間後の 0 から 1 にする
	/// </summary>
	public delegate float Function(float rate);

	/// <summary>
	/// from から to まで、time のうち t 経過した時の値
	/// </summary>
	public static float interpolate(float from, float to, float t, float time, Function function)
	{
		float rate = time > 0f ? Mathf.Clamp01(t / time) : 1f;
		if (function != null) {
			rate = function(rate);
		}
		return from + (to - from) * rate;
	}
}
