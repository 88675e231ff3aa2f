using UnityEngine;
using SP2D;
using U = UtilityForUnity;

using Rebirth1.Sys;

namespace Rebirth1.Duel
{
	public class cDuelResourceModule
	{
		/// <summary>
		/// Only this path is fixed at compile time; the other paths below start null and stay null
		/// until something assigns them.
		/// </summary>
		public const string PrefabPath = "Assets/Fixdata/Duel/charcter_prefab/";
		/// <summary>
		/// Static, so one value is shared by all users and survives scene loads.
		/// </summary>
		public static string ModelPrefabPath = null;
		public static string MotionPrefabPath = null;
		public static string EffectPrefabPath = null;
		public static string SituationPrefabPath = null;
		public static string SubParamPrefabPath = null;
		public static string SePrefabPath = null;
	}
}
