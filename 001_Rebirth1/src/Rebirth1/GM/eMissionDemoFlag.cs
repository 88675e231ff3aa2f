/*
 * Flag set of mission demos; NONE, with value zero, is the only member.
 */
using System;

namespace Rebirth1.GM
{
    /// <summary>
    /// ミッションで見せるデモ
    /// </summary>
    [Flags]
    public enum eMissionDemoFlag
    {
        NONE = 0,
    }
}
