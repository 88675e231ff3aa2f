namespace Rebirth1.GM
{
    public enum eUserIcon
    {
        NONE = 0,
        /// <summary>
        /// The underscore lets a name start with a digit; _001 equals 1.
        /// </summary>
        _001 = 1,
        _002 = 2,
        _003 = 3,
        _004 = 4,
        _005 = 5,
    }
}
