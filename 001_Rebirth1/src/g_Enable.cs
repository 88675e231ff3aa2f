using System;

/// <summary>
/// バイクのライト点灯の状態.
/// </summary>
[Flags]
public enum g_Enable
{
	DEF = 1 << 0,	// 通常
	ACC = 1 << 1,	// 加速
	ABS = 1 << 2,	// ブレーキ
	INJ = 1 << 3,	// 噴射
	CRI = 1 << 4,	// クリティカル
	BRT = 1 << 5,	// 消灯待ち
	AFT = 1 << 6,	// 後光
}
