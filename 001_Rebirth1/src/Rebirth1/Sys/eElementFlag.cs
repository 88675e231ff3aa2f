using System;
namespace Rebirth1.Sys
{
	/// <summary>
	/// 属性フラグ
	/// </summary>
	[Flags]
	public enum eElementFlag
	{
		None			= 0x00000000,
		/// <summary>
		/// Bit 0x1 is unused; Fire starts at 0x2 and each element is one distinct bit.
		/// </summary>
		Fire			= 0x00000002,
		Thunder			= 0x00000004,
		Freeze			= 0x00000008, // 氷
		Water			= 0x00000010,
		Air				= 0x00000020, // 風
		Earth			= 0x00000040, // 土
		Gravity			= 0x00000080, // 重力
		Poison			= 0x00000100, // 毒
		Holy			= 0x00000200, // 聖
		Edge			= 0x00000400, // 斬
		Punch			= 0x00000800, // 打
		Arrow			= 0x00001000, // 射
	}
}
