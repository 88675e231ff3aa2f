namespace Rebirth1.Sys
{
    /// <summary>
    /// GlobalDefineMemoryで切り替わるメモリ
    /// </summary>
    public enum eSysMemory
    {
        /// <summary>
        /// The underscore lets a name start with a digit; values run 0 to 2.
        /// </summary>
        _512M = 0,
        _1G,
        _2G,
    }
}
