/*
 * Loads chase assets from four fixed folders through Resources. Each result is cached by full path
 * in a static dictionary that all callers share, and the result is handed to the callback at once.
 * Unload calls only forget the cached entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1.Resource
{
	/// <summary>
	/// チェイスのリソースの読み込み (読み込むと callback に渡す)
	/// </summary>
	public class cResourceChase
	{
		private const string ENEMY_ETC = "Assets/ABResources/Chase/EnemyEtc/";
		private const string ENEMY_ETC2 = "Assets/ABResources/Chase/EnemyEtc2/";
		private const string E_ATTACK = "Assets/ABResources/Chase/EAttack/";
		private const string COMMON_ETC = "Assets/ABResources/Chase/CommonEtc/";

		private static Dictionary<string, UnityEngine.Object> s_Loaded = new Dictionary<string, UnityEngine.Object>();

		private static void Load(string path, Action<UnityEngine.Object> callback)
		{
			UnityEngine.Object obj;
			if (!s_Loaded.TryGetValue(path, out obj)) {
				// The first request stores whatever comes back, even null, so a missing asset is
				// not looked up again until it is unloaded.
				obj = Resources.Load(path);
				s_Loaded[path] = obj;
			}
			// The callback runs synchronously, before Load returns.
			callback(obj);
		}

		public static void LoadEnemyEtc(string name, Action<UnityEngine.Object> callback) { Load(ENEMY_ETC + name, callback); }
		public static void LoadEnemyEtc2(string name, Action<UnityEngine.Object> callback) { Load(ENEMY_ETC2 + name, callback); }
		public static void LoadEAttack(string name, Action<UnityEngine.Object> callback) { Load(E_ATTACK + name, callback); }
		/// <summary>
		/// The id is written as at least two uppercase hex digits: 10 becomes "0A", 255 becomes
		/// "FF", 300 becomes "12C".
		/// </summary>
		public static void LoadCommonEtc(int id, Action<UnityEngine.Object> callback) { Load(COMMON_ETC + id.ToString("X2"), callback); }

		/// <summary>
		/// These only drop the cached reference; the next load goes to Resources again.
		/// </summary>
		public static void UnloadEnemyEtc(string name) { s_Loaded.Remove(ENEMY_ETC + name); }
		public static void UnloadEnemyEtc2(string name) { s_Loaded.Remove(ENEMY_ETC2 + name); }
		public static void UnloadEAttack(string name) { s_Loaded.Remove(E_ATTACK + name); }
		public static void UnloadCommonEtc(int id) { s_Loaded.Remove(COMMON_ETC + id.ToString("X2")); }
	}
}
