/*
 * Battle tuning constants for double and triple actions, charge boost, super wall attack and heat
 * up, each set either side of 1.0.
 */
using UnityEngine;

namespace Rebirth1.GM
{
public class cGmConst
{
	public const	float	DoubleActionValue = 1.2f;
	public const	float	TripleActionValue = 0.8f;
	
	public const	float	ChargeBoostValue = 0.8f;
	
	public const	float	SuperWallAttackValue = 1.2f;
	
	public const	float	HeatUpValue = 0.8f;
}
}
