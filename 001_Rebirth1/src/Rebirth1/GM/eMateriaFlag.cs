using System;

namespace Rebirth1.GM
{
    /// <summary>
    /// マテリア・武器・バイクの状態フラグ (setFlag でビットを立て降ろし)
    /// </summary>
    [Flags]
    public enum eMateriaFlag
    {
        NONE = 0,
    }
}
