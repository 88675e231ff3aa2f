using System;
namespace Rebirth1.Sys
{
    [Flags]
    public enum eBorderFlag
    {
        /// <summary>
        /// One bit per edge; combined names are ORs: LEFT_RIGHT is 0x3, ALL is 0xF.
        /// </summary>
        LEFT = 0x0001,
        RIGHT = 0x0002,
        TOP = 0x0004,
        BOTTOM = 0x0008,
        LEFT_RIGHT = (LEFT | RIGHT),
        RIGHT_BOTTOM = (RIGHT | BOTTOM),
        LEFT_BOTTOM = (LEFT | BOTTOM),
        RIGHT_TOP = (RIGHT | TOP),
        LEFT_TOP = (LEFT | TOP),
        RIGHT_TOP_BOTTOM = (RIGHT | TOP | BOTTOM),
        LEFT_TOP_BOTTOM = (LEFT | TOP | BOTTOM),
        LEFT_RIGHT_BOTTOM = (LEFT | RIGHT | BOTTOM),
        LEFT_RIGHT_TOP = (LEFT | RIGHT | TOP),
        ALL = (LEFT | RIGHT | TOP | BOTTOM),
    }
}
