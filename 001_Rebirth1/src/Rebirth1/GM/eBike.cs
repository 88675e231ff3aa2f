/*
 * Bike IDs: NONE is zero, then REI is 1 through DRAGON at 6.
 */
namespace Rebirth1.GM
{
    /// <summary>
    /// バイク
    /// </summary>
    public enum eBike
    {
        NONE = 0,
        REI,
        BUSHIN,
        BUSHIN2,
        BUSHIN3,
        BUSHIN4,
        DRAGON,
    }
}
