/*
 * Static data selected by mission: SetMission takes a mission name, and the class shares an array
 * of mission names, a jagged int table, a current index and an int table that starts null, with
 * TABLE_COUNT fixed at 32.
 */
using UnityEngine;

using Rebirth1.GM;

public class cBattleParamSub
{
    private const int TABLE_COUNT = 32;
    private static int currentIndex;
    private static string[] missions;
    private static int[][] _data;
    private static int[] table = null;
    public static void SetMission( string missionName )
    {
    }
}
