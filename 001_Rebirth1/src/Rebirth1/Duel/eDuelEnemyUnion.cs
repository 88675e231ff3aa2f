/*
 * Duel enemy groups: None is zero, followed by the eDuelBoss names in the same order, each one
 * higher. So e001001 is 1 and LEO is 21.
 */
namespace Rebirth1.Duel
{
    /// <summary>
    /// デュエルの敵構成
    /// </summary>
    public enum eDuelEnemyUnion
    {
        None = 0,
        // eDuelBoss のボス
        e001001,
        e001002,
        e001003,
        e002001,
        e002002,
        e003001,
        e003002,
        e004001,
        e004002,
        e005001,
        e005002,
        e005003,
        e005004,
        e006001,
        e006002,
        e007001,
        e008001,
        e008002,
        e009001,
        e009002,
        LEO,
    }
}
