/*
 * Defines boss dialogue parameters. Each cChaseBossEntry applies at a boss HP ratio between 0.0
 * and 1.0 and has an escape flag. It gives its own interval, active duration and weighted table
 * for when the player is far and when the player is near. Each cChaseBossOne pairs a
 * stage-parameter kind with a rate. cChaseBossEntryBinary wraps an entry array in a serializable
 * form for saving.
 */
using UnityEngine;
using Rebirth1.Chase;

/// <summary>
/// ボス会話パラメータのエントリ
/// </summary>
[System.Serializable]
public class cChaseBossOne
{
	//ボスAIID
	public cChaseStageParam.eStageParamKind kind;
	//行動確率・比率
	public int rate;

	//確率指定
	public cChaseBossOne( cChaseStageParam.eStageParamKind _kind, int _rate )
	{
		kind = _kind;
		rate = _rate;
	}
	//確率指定
	public cChaseBossOne( cChaseBossOne val )
	{
		// Both fields are value types, so the copy does not depend on the source afterwards.
		kind = val.kind;
		rate = val.rate;
	}
}

/// <summary>
/// ボスの会話パラメータ定義
/// </summary>
[System.Serializable]
public class cChaseBossEntry
{
	/// <summary>
	/// Static array shared across the game, null until it is assigned.
	/// </summary>
	public static cChaseBossEntry[ ] _data = null;
	//ボスの体力割合(0.0f-1.0f)
	public float hpRate;
	public bool escape;
	//プレイやー遠距離会話周期
	public float farInterval;
	//プレイヤー遠距離会話有効時間
	public float farDuration;
	//プレイヤー遠距離会話
	public cChaseBossOne[ ] farTable;
	//本来は別メッセージ
	//プレイヤー近距離会話周期
	public float nearInterval;
	//プレイヤー近距離会話有効時間
	public float nearDuration;
	//プレイヤー近距離会話
	public cChaseBossOne[ ] nearTable;

	//ボスの体力割合(0.0f-1.0f)
	public cChaseBossEntry( float _hpRate,
	                        bool _escape,
	                        float _farInterval,
	                        float _farDuration,
	                        cChaseBossOne[ ] _farTable,
	                        float _nearInterval,
	                        float _nearDuration,
	                        cChaseBossOne[ ] _nearTable )
	{
		hpRate = _hpRate;
		escape = _escape;
		farInterval = _farInterval;
		farDuration = _farDuration;
		nearInterval = _nearInterval;
		nearDuration = _nearDuration;
		farTable = _farTable;
		nearTable = _nearTable;
	}
	//ボスの体力割合(0.0f-1.0f)
	public cChaseBossEntry( cChaseBossEntry val )
	{
		hpRate = val.hpRate;
		escape = val.escape;
		farInterval = val.farInterval;
		farDuration = val.farDuration;
		nearInterval = val.nearInterval;
		nearDuration = val.nearDuration;
		// Only the array references are copied, so the copy and the source share the same farTable
		// and nearTable elements.
		farTable = val.farTable;
		nearTable = val.nearTable;
	}
}

/// <summary>
/// ボスの会話パラメータ定義のセーブ用
/// </summary>
[System.Serializable]
public class cChaseBossEntryBinary
{
	public cChaseBossEntry[ ] m_Data;
}
