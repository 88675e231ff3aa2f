using System;
using UnityEngine;

namespace Rebirth1.Sys
{
    /// <summary>
    /// アンカーフラグ
    /// 画面上での配置場所
    /// 横座標とフメン上固定は左上に
    /// 上下は中央基準(上の場合は左上とみなす)
    /// 左右固定の場合は最上上あるいは最下固定
    /// ※飾りに留め置いてください
    /// </summary>
    [Flags]
    public enum eOriginIs
    {
        NONE = 0,
        Left = 1 << 0, // 左寄り
        Center = 1 << 1, // 中央寄り
        /// <summary>
        /// Right is Left|Center (3); test (value &amp; MaskH) == Right, since HasFlag(Left) is also
        /// true for Right.
        /// </summary>
        Right = 1 << 0 | 1 << 1, // 右寄り
        MaskH = Left | Center | Right, // :Mask

        Top = 1 << 2, // 上寄り
        Middle = 1 << 3, // 中央寄り
        /// <summary>
        /// Bottom is Top|Middle (12), so compare the MaskV field rather than HasFlag(Top).
        /// </summary>
        Bottom = 1 << 2 | 1 << 3, // 下寄り
        MaskV = Top | Middle | Bottom, // :Mask
        
        
        LEFT_TOP = Left | Top, // 左上
        LEFT_BOTTOM = Left | Bottom, // 左下
        LEFT_MIDDLE = Left | Middle, // 左中央
        
        CENTER_TOP = Center | Top, // 中上
        CENTER_BOTTOM = Center | Bottom, // 中下
        CENTER = Center | Middle, // 中央
        
        RIGHT_TOP = Right | Top, // 右上
        RIGHT_BOTTOM = Right | Bottom,// 右下
        RIGHT_MIDDLE = Right | Middle, // 右中央
        
    }
}
