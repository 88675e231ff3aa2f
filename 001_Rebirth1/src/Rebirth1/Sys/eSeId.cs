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

        COMPOSITION_BIKE,       // バイクの合成
        COMPOSITION_BIKE_GS,    // バイクの合成 (大成功)
        COMPOSITION_MATERIA,    // マテリアの合成
        COMPOSITION_MATERIA_GS, // マテリアの合成 (大成功)
        
        MAX, //最大

        /// <summary>
        /// Declared after MAX, BACK reuses CANCEL's value 2 and leaves MAX at 5.
        /// </summary>
        BACK = CANCEL
    }
}
