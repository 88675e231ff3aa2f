/*
 * Lists the kinds of course parts: straights, a left and a right curve, a jump, slopes, a left
 * junction, banks and tunnels, most of them in start/mid/end sets.
 */
using UnityEngine;

/// <summary>
/// マップパーツ種類定義
/// </summary>
public class cChaseMapPartsID
{
	/// <summary>
	/// Members count from 0 in order, so STRAIGHT00 is 0 and TUNNEL_END00 is 24.
	/// </summary>
	public enum eMAPID
	{
		STRAIGHT00,
		STRAIGHT01,
		CURVE_L00,
		CURVE_R00,
		JUMP_00,
		DOWN_START00,
		DOWN_MID00,
		DOWN_END00,
		UP_START00,
		UP_MID00,
		UP_END00,
		LJUNC_START00,
		LJUNC_MID00,
		LJUNC_END00,
		RBANK_START00,
		RBANK_MID00,
		RBANK_END00,
		LBANK_START00,
		LBANK_MID00,
		LBANK_END00,
		TUNNEL_START00,
		TUNNEL_MID00,
		TUNNEL_L00,
		TUNNEL_R00,
		TUNNEL_END00,
	}
}
