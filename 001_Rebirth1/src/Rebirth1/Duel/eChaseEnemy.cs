/*
 * Chase enemy IDs with no NONE entry, so z001001 is zero and the 27 members run from 0 to 26.
 * Reordering them shifts every later value.
 */
namespace Rebirth1.Duel
{
    /// <summary>
    /// チェイス敵 (cChaseEnemy.ENEMY_ID_NUM 件)
    /// </summary>
    public enum eChaseEnemy
    {
        z001001,
        z001002,
        z001003,
        z002001,
        z002002,
        z002003,
        z003001,
        z003002,
        z003003,
        z003004,
        z004001,
        z004002,
        z004003,
        z005001,
        z005002,
        z005003,
        z006001,
        z006002,
        z006003,
        z007001,
        z007002,
        z008001,
        z008002,
        z009001,
        z009002,
        z010001,
        z010002,
    }
}
