/*
 * Plays sound effects by key: the key is the clip's Resources path and also records each started
 * source, so StopSE stops and removes every source started under it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 名前で鳴らすSE
/// </summary>
public class SoundManager
{
	/// <summary>
	/// A key played twice holds two sources.
	/// </summary>
	private static Dictionary<string, List<AudioSource>> s_Playing = new Dictionary<string, List<AudioSource>>();
	private static GameObject s_Root = null;

	/// <summary>
	/// 画面の効果音
	/// </summary>
	public static readonly UISoundPlayer UI = new UISoundPlayer();

	public static void PlaySE(string key)
	{
		// A destroyed root compares equal to null in Unity, so it is made again.
		if (s_Root == null) {
			s_Root = new GameObject("SoundManager");
		}
		PlaySE(key, s_Root);
	}

	public static void PlaySE(string key, GameObject obj)
	{
		AudioSource source = obj.AddComponent<AudioSource>();
		source.clip = Resources.Load<AudioClip>(key);
		source.Play();
		List<AudioSource> list;
		if (!s_Playing.TryGetValue(key, out list)) {
			list = new List<AudioSource>();
			s_Playing[key] = list;
		}
		list.Add(source);
	}

	public static void StopSE(string key)
	{
		List<AudioSource> list;
		if (s_Playing.TryGetValue(key, out list)) {
			foreach (AudioSource source in list) {
				// Skips sources destroyed with their object.
				if (source != null) {
					source.Stop();
					Object.Destroy(source);
				}
			}
			s_Playing.Remove(key);
		}
	}
}
