namespace Rebirth1.Sys
{
    public enum eSeId
    {
        NONE = 0,
        DECIDE,
        CANCEL,
        CURSOR,

        COUNT_DOWN,

        sp8,    // リザルトのランク
        sp9,    // リザルトの行
        
        MAX, //最大

        /// <summary>
        /// Declared after MAX, BACK reuses CANCEL's value 2 and leaves MAX at 5.
        /// </summary>
        BACK = CANCEL
    }
}
