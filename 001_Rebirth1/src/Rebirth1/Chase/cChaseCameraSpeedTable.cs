using UnityEngine;

namespace Rebirth1.Chase
{
    public class cChaseCameraSpeedTable
    {
        /// <summary>
        /// 5 small energies times 7 small gears gives the 35 gear changes.
        /// </summary>
        public const int SMALL_ENERGY_NUM = 5;
        public const int SMALL_GEAR_NUM = 7;
        public const int GEAR_CHANGE_NUM = 35;
        public static int[] _1jisoku;
        public static int[] _1distance;
        public static int[] _1pitch;
        public static int[] _1Y;
        public static int[] _1FOV;
        public static int[] _1duelDistance;
        public static int[] _PV_jisoku;
        public static int[] _PV_distance;
        public static int[] _PV_pitch;
        public static int[] _PV_Y;
        public static int[] _PV_FOV;
        public static int[] _PV_duelDistance;
        public static float _accelTime1;
        public static float _accelTime2;
        public static float _accelTime3;
        /// <summary>
        /// Null until filled, and shared across the whole game because it is static.
        /// </summary>
        public static int[] energy = null;
    }
}
