/*
 * Constants for boss speeds and for how much speed is lost when each fence type is hit.
 */
using UnityEngine;

public class cChaseParams
{
	/// <summary>
	/// Most bosses use 200; only BOSS001 at 190 and BOSS019 at 180 differ.
	/// </summary>
	public const float BOSS001_SPEED = 190.0f;
	public const float BOSS002_SPEED = 200.0f;
	public const float BOSS003_SPEED = 200.0f;
	public const float BOSS004_SPEED = 200.0f;
	public const float BOSS005_SPEED = 200.0f;
	public const float BOSS006_SPEED = 200.0f;
	public const float BOSS007_SPEED = 200.0f;
	public const float BOSS008_SPEED = 200.0f;
	public const float BOSS009_SPEED = 200.0f;
	public const float BOSS010_SPEED = 200.0f;
	public const float BOSS011_SPEED = 200.0f;
	public const float BOSS012_SPEED = 200.0f;
	public const float BOSS013_SPEED = 200.0f;
	public const float BOSS014_SPEED = 200.0f;
	public const float BOSS015_SPEED = 200.0f;
	public const float BOSS017_SPEED = 200.0f;
	public const float BOSS018_SPEED = 200.0f;
	public const float BOSS019_SPEED = 180.0f;

	/// <summary>
	/// The fence values drop from 150 to 100, 50 and 10 as the fence number rises from 01 to 04.
	/// </summary>
	public const float FENCE01_HIT_DEC_SPEED = 150.0f;			// 速度減速
	public const float FENCE02_HIT_DEC_SPEED = 100.0f;			// 速度減速
	public const float FENCE03_HIT_DEC_SPEED = 50.0f;			// 速度減速
	public const float FENCE04_HIT_DEC_SPEED = 10.0f;			// 速度減速
	/// <summary>
	/// Same value as FENCE02_HIT_DEC_SPEED.
	/// </summary>
	public const float UNKNOWN_HIT_DEC_SPEED = 100.0f;			// 未確認
}
