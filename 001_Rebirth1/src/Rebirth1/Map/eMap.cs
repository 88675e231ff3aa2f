using UnityEngine;

namespace Rebirth1.Map
{
    public enum eMap
    {
        None = 0, //ミッド
        /// <summary>
        /// Three maps per group, numbered implicitly: m001001 is 1, m006003 is 18, Max is 19.
        /// </summary>
        m001001,
        m001002,
        m001003,

        m002001, //ミッド
        m002002,
        m002003,

        m003001, //ミッド
        m003002,
        m003003,

        m004001, //ミッド
        m004002,
        m004003,


        m005001, //ミッド
        m005002,
        m005003,

        m006001, //ミッド
        m006002,
        m006003,

        Max,
    }

    public enum eMapCondition
    {
        None = 0,
        Daytime = 1,
        Evening = 2,
        Night = 3,
    }
}
