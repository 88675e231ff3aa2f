/*
 * Bike skill effects as single bits (1, 2, 4, 8, 16) that combine with OR. For example, HEATUP
 * with CHARGEBOOST is 24.
 */
using System;

namespace Rebirth1.GM
{
    /// <summary>
    /// バイクスキルの効果
    /// </summary>
    [Flags]
    public enum eBikeSkillFlag
    {
        NONE = 0,
        BARRICADE_BREAK = 1 << 0,
        WALL_ATTACK = 1 << 1,
        SUPER_WALL_ATTACK = 1 << 2,
        HEATUP = 1 << 3,
        CHARGEBOOST = 1 << 4,
    }
}
