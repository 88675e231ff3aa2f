/*
 * Chase escort targets, with NONE at zero meaning no escort.
 */
namespace Rebirth1.Chase
{
    /// <summary>
    /// チェイスの護衛対象
    /// </summary>
    public enum eChaseEscort
    {
        NONE = 0,
        Escort001,
        Escort002,
    }
}
