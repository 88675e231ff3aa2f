namespace Rebirth1_Debug
{
    public enum eServerIs
    {
        /// <summary>
        /// LOCAL is 0 and the default; PRODUCT is 7, MAX is 8.
        /// </summary>
        LOCAL,
        DEV,
        TEST,
        STG,
        CHECK,
        EXAMIN,
        PRE,
        PRODUCT,
        MAX,
    };


}
